using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// The frame of the plain pages (about, Discord link, game details): the rounded panel every
    /// page has, and a scrolling content column down which lines are stacked, as FaqForm stacks
    /// its labels.
    /// </summary>
    public class PageForm : Form
    {
        protected readonly RoundedPanel BorderPanel;
        protected readonly CompositedGradientPanel ContentPanel;
        protected readonly AlertManager Alerts;
        private int _nextTop;

        public PageForm()
        {
            BorderPanel = new RoundedPanel
            {
                BackColor = Color.FromArgb(31, 31, 31),
                BorderColor = Color.FromArgb(31, 31, 31),
                Location = new Point(20, 20),
                Margin = new Padding(0),
                Radius = 20,
                Size = new Size(1200, 628),
                Thickness = 1f
            };
            ContentPanel = new CompositedGradientPanel
            {
                AutoScroll = true,
                BackColor = Color.FromArgb(31, 31, 31),
                GradientBottomLeft = Color.FromArgb(31, 31, 31),
                GradientBottomRight = Color.FromArgb(31, 31, 31),
                GradientTopLeft = Color.FromArgb(31, 31, 31),
                GradientTopRight = Color.FromArgb(31, 31, 31),
                Location = new Point(375, 42),
                Margin = new Padding(0),
                Size = new Size(470, 545)
            };
            BorderPanel.Controls.Add(ContentPanel);
            var shadowPictureBox = new PictureBox
            {
                BackColor = Color.Transparent,
                Image = Resources2.dropshadow_navbar,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Size = new Size(1240, 10),
                TabStop = false
            };
            Controls.Add(shadowPictureBox);
            Controls.Add(BorderPanel);
            BackColor = Color.FromArgb(31, 31, 31);
            BackgroundImage = Resources2.Background;
            ClientSize = new Size(1240, 668);
            FormBorderStyle = FormBorderStyle.None;
            Alerts = new AlertManager(BorderPanel);
        }

        /// <summary>
        /// Puts the control under the last one, 10 px lower.
        /// </summary>
        protected T AddLine<T>(T control) where T : Control
        {
            control.Location = new Point(0, _nextTop);
            ContentPanel.Controls.Add(control);
            _nextTop = control.Top + Math.Max(control.Height, control.PreferredSize.Height) + 10;
            return control;
        }

        protected Label AddText(string text, float size = 11f, Color? color = null)
        {
            return AddLine(new Label
            {
                AutoSize = true,
                Font = new Font(StringPool.GetString175(), size, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = color ?? Color.White,
                MaximumSize = new Size(440, 0),
                MinimumSize = new Size(440, 0),
                Text = text,
                AccessibleName = text,
                AccessibleDescription = text
            });
        }
    }
}
