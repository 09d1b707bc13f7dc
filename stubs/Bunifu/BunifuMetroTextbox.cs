// Stand-in for the Bunifu UI controls (see BunifuElipse.cs): the flat text box.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    /// <summary>
    /// A borderless text box inside a frame whose colour follows focus and hover.
    /// </summary>
    [DefaultEvent("OnValueChanged")]
    public class BunifuMetroTextbox : UserControl
    {
        private readonly TextBox _textBox = new TextBox { BorderStyle = BorderStyle.None };
        private bool _hovered;
        private int _borderThickness = 3;

        public event EventHandler OnValueChanged;

        public BunifuMetroTextbox()
        {
            Controls.Add(_textBox);
            _textBox.TextChanged += (sender, e) => OnValueChanged?.Invoke(this, e);
            _textBox.GotFocus += (sender, e) => Invalidate();
            _textBox.LostFocus += (sender, e) => Invalidate();
            _textBox.MouseEnter += (sender, e) => SetHovered(true);
            _textBox.MouseLeave += (sender, e) => SetHovered(false);
            MouseEnter += (sender, e) => SetHovered(true);
            MouseLeave += (sender, e) => SetHovered(false);
        }

        [Browsable(true)]
        public override string Text
        {
            get => _textBox.Text;
            set => _textBox.Text = value;
        }

        public bool isPassword
        {
            get => _textBox.UseSystemPasswordChar;
            set => _textBox.UseSystemPasswordChar = value;
        }

        public HorizontalAlignment TextAlign
        {
            get => _textBox.TextAlign;
            set => _textBox.TextAlign = value;
        }

        public Color BorderColorFocused { get; set; } = Color.Blue;
        public Color BorderColorIdle { get; set; } = Color.Gray;
        public Color BorderColorMouseHover { get; set; } = Color.Blue;

        public int BorderThickness
        {
            get => _borderThickness;
            set
            {
                _borderThickness = value;
                LayoutTextBox();
            }
        }

        private void SetHovered(bool hovered)
        {
            _hovered = hovered;
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutTextBox();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutTextBox();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _textBox.BackColor = BackColor;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _textBox.Focus();
        }

        private void LayoutTextBox()
        {
            var inset = BorderThickness + 4;
            _textBox.SetBounds(inset, Math.Max(0, (Height - _textBox.Height) / 2), Math.Max(0, Width - 2 * inset), _textBox.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var color = _textBox.Focused ? BorderColorFocused : _hovered ? BorderColorMouseHover : BorderColorIdle;
            using (var pen = new Pen(color, BorderThickness) { Alignment = System.Drawing.Drawing2D.PenAlignment.Inset })
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
