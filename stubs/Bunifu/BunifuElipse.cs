// Stand-in for the Bunifu UI controls (Bunifu.Framework.UI), a commercial library no registry
// serves. Only the members the launcher uses, drawn with plain WinForms.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    /// <summary>
    /// Rounds the corners of controls by giving them a rounded region, kept on resize.
    /// </summary>
    public class BunifuElipse : Component
    {
        private Control _targetControl;

        public BunifuElipse()
        {
        }

        public BunifuElipse(IContainer container)
        {
            container.Add(this);
        }

        public int ElipseRadius { get; set; } = 5;

        public Control TargetControl
        {
            get => _targetControl;
            set
            {
                _targetControl = value;
                if (value != null)
                    ApplyElipse(value, ElipseRadius);
            }
        }

        public void ApplyElipse(Control control, int radius)
        {
            control.Region = RoundedRegion(control.Size, radius);
            control.SizeChanged += (sender, e) => control.Region = RoundedRegion(control.Size, radius);
        }

        internal static Region RoundedRegion(Size size, int radius)
        {
            var diameter = System.Math.Max(1, radius * 2);
            var path = new GraphicsPath();
            path.AddArc(0, 0, diameter, diameter, 180, 90);
            path.AddArc(size.Width - diameter, 0, diameter, diameter, 270, 90);
            path.AddArc(size.Width - diameter, size.Height - diameter, diameter, diameter, 0, 90);
            path.AddArc(0, size.Height - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return new Region(path);
        }
    }
}
