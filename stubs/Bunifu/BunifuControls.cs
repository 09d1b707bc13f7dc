// Stand-in for the Bunifu UI controls (see BunifuElipse.cs): check box, progress bar, tile button.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    /// <summary>
    /// A square that a click turns on and off, filled with the colour of its state.
    /// </summary>
    public class BunifuCheckbox : Control
    {
        private bool _checked;

        public BunifuCheckbox()
        {
            DoubleBuffered = true;
            Cursor = Cursors.Hand;
        }

        public bool Checked
        {
            get => _checked;
            set
            {
                _checked = value;
                Invalidate();
            }
        }

        public Color CheckedOnColor { get; set; } = Color.SeaGreen;
        public Color ChechedOffColor { get; set; } = Color.Gray;

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(Checked ? CheckedOnColor : ChechedOffColor))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (Checked)
                using (var pen = new Pen(ForeColor, 2))
                    e.Graphics.DrawLines(pen, new[] { new Point(Width / 5, Height / 2), new Point(Width * 2 / 5, Height * 3 / 4), new Point(Width * 4 / 5, Height / 4) });
        }
    }

    /// <summary>
    /// A rounded track filled in the progress colour up to Value out of MaximumValue.
    /// </summary>
    public class BunifuProgressBar : Control
    {
        private int _value;

        public BunifuProgressBar()
        {
            DoubleBuffered = true;
        }

        public int MaximumValue { get; set; } = 100;
        public Color ProgressColor { get; set; } = Color.SeaGreen;
        public int BorderRadius { get; set; } = 5;

        public int Value
        {
            get => _value;
            set
            {
                _value = Math.Max(0, Math.Min(value, MaximumValue));
                Invalidate();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Region = BunifuElipse.RoundedRegion(Size, BorderRadius);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(ProgressColor))
                e.Graphics.FillRectangle(brush, 0, 0, MaximumValue == 0 ? 0 : Width * Value / MaximumValue, Height);
        }
    }

    /// <summary>
    /// A coloured tile with an optional image and a label; it takes its active colour under the
    /// mouse.
    /// </summary>
    public class BunifuTileButton : Control
    {
        private bool _hovered;

        public BunifuTileButton()
        {
            DoubleBuffered = true;
        }

        public Color color { get; set; }
        public Color colorActive { get; set; }
        public Image Image { get; set; }
        public int ImagePosition { get; set; }
        public int ImageZoom { get; set; }
        public int LabelPosition { get; set; }

        public string LabelText
        {
            get => Text;
            set => Text = value;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _hovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var brush = new SolidBrush(_hovered ? colorActive : color))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            var labelTop = 0;
            if (Image != null)
            {
                var side = Height * Math.Max(ImageZoom, 1) / 100;
                e.Graphics.DrawImage(Image, (Width - side) / 2, ImagePosition, side, side);
                labelTop = LabelPosition;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, labelTop, Width, Height - labelTop), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
