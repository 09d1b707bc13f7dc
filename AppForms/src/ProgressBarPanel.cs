/*
 * Builds the pieces of one progress row: a dark rounded panel, a label with the item name and
 * progress text, a grey track and a coloured fill sized to the progress share of the track. Each
 * method only creates a control and stores it in a property. None of them adds a control to a
 * parent, so the caller assembles the hierarchy.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App;

namespace App.Forms
{
    /// <summary>
    /// The Create methods depend on one another and must run in order: outer panel, name label,
    /// bottom bar, then upper bar.
    /// </summary>
    public class ProgressBarPanel
    {
        public RoundedPanel OuterPanel { get => outerPanel; set => outerPanel = value; }
        public Label NameLabel { get => nameLabel; set => nameLabel = value; }
        public Panel BottomPercentagePanel { get => bottomPercentagePanel; set => bottomPercentagePanel = value; }
        public Panel UpperPercentagePanel { get => upperPercentagePanel; set => upperPercentagePanel = value; }

        public void CreateOuterPanel(int width)
        {
            OuterPanel = new RoundedPanel
            {
                BackColor = Color.FromArgb(31, 31, 31),
                Dock = DockStyle.Top,
                Location = new Point(0, 0),
                Padding = new Padding(5, 10, 15, 0),
                Size = new Size(width, 45)
            };
        }

        /// <summary>
        /// Names longer than 30 characters are cut to 27 and given a suffix, so a 40-character name
        /// shows only its first 27. A progress of 99 takes its own text branch; any other value is
        /// appended as a number after a prefix string.
        /// </summary>
        public void CreateNameLabel(string text, int progress)
        {
            NameLabel = new Label
            {
                AutoSize = true,
                BackColor = Color.Transparent,
                Dock = DockStyle.Top,
                Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(this.OuterPanel.Padding.Left, this.OuterPanel.Padding.Right),
                Padding = new Padding(0, 0, 0, 5),
                Height = 25,
                Text = (text.Length > 30 ? text.Substring(0, 27) + StringPool.GetString325() :
                    text) + (progress == 99 ? StringPool.bko() : StringPool.bkn() + progress.ToString())
            };
        }

        /// <summary>
        /// Reads NameLabel and OuterPanel, so both must already exist or this throws; the track
        /// copies the outer panel's width.
        /// </summary>
        public void CreateBottomPercentagePanel()
        {
            BottomPercentagePanel = new Panel
            {
                BackColor = Color.FromArgb(36, 36, 36),
                Dock = DockStyle.Top,
                Location = new Point(this.OuterPanel.Padding.Right, this.NameLabel.Height + this.NameLabel.Location.Y),
                Name = StringPool.bkp(),
                Size = new Size(this.OuterPanel.Width, 10)
            };
        }

        /// <summary>
        /// Fill width is the track width times progress over 100, rounded to the nearest whole
        /// pixel, so a 300 px track at 45 gives 135 px. Exactly 100 switches the colour, and the
        /// value is not clamped.
        /// </summary>
        public void CreateUpperPercentagePanel(int progress)
        {
            UpperPercentagePanel = new Panel
            {
                BackColor = progress == 100 ? Color.FromArgb(33, 159, 210) : Color.FromArgb(236, 50, 96),
                Dock = DockStyle.Left,
                Location = new Point(0, 0),
                Name = StringPool.bkq(),
                Size = new Size(Convert.ToInt32(
                     this.BottomPercentagePanel.Width * (Convert.ToDouble(progress) / 100d)),
                     10)
            };
        }

        private RoundedPanel outerPanel;
        private Label nameLabel;
        private Panel bottomPercentagePanel;
        private Panel upperPercentagePanel;
    }
}
