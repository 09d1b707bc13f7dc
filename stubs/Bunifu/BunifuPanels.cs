// Stand-in for the Bunifu UI controls (see BunifuElipse.cs): the gradient panel and the card.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    /// <summary>
    /// Panel painted with a four-corner gradient; Quality is the size of the colour grid that is
    /// stretched over the panel.
    /// </summary>
    public class BunifuGradientPanel : Panel
    {
        private static readonly List<BunifuGradientPanel> Shown = new List<BunifuGradientPanel>();

        static BunifuGradientPanel()
        {
            Application.AddMessageFilter(new WheelUnderMouse());
        }

        public BunifuGradientPanel()
        {
            HandleCreated += (sender, e) => Shown.Add(this);
            HandleDestroyed += (sender, e) => Shown.Remove(this);
        }

        public Color GradientTopLeft { get; set; }
        public Color GradientTopRight { get; set; }
        public Color GradientBottomLeft { get; set; }
        public Color GradientBottomRight { get; set; }
        public int Quality { get; set; } = 10;

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (BackgroundImage != null || Width == 0 || Height == 0)
                return;
            var size = System.Math.Max(2, Quality);
            using (var grid = new Bitmap(size, size))
            {
                for (var x = 0; x < size; x++)
                    for (var y = 0; y < size; y++)
                    {
                        float fx = x / (size - 1f), fy = y / (size - 1f);
                        grid.SetPixel(x, y, Mix(Mix(GradientTopLeft, GradientTopRight, fx), Mix(GradientBottomLeft, GradientBottomRight, fx), fy));
                    }
                e.Graphics.InterpolationMode = InterpolationMode.Bilinear;
                e.Graphics.DrawImage(grid, new Rectangle(0, 0, Width, Height), -0.5f, -0.5f, size, size, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Mono hands the mouse wheel to the focused control; Windows gives it to the window under
        /// the mouse, and the launcher's lists and agreements are scrolled that way. A panel under
        /// the mouse without the focus in it takes the wheel here.
        /// </summary>
        private class WheelUnderMouse : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                const int WM_MOUSEWHEEL = 0x020A;
                if (m.Msg != WM_MOUSEWHEEL)
                    return false;
                var panel = Shown.Where(p => p.Visible && p.RectangleToScreen(p.ClientRectangle).Contains(Cursor.Position))
                    .OrderByDescending(p => p.Parents().Count()).FirstOrDefault();
                if (panel == null || panel.ContainsFocus)
                    return false;
                var wheel = Message.Create(panel.Handle, m.Msg, m.WParam, m.LParam);
                panel.WndProc(ref wheel);
                return true;
            }
        }

        private IEnumerable<Control> Parents()
        {
            for (var parent = Parent; parent != null; parent = parent.Parent)
                yield return parent;
        }

        private static Color Mix(Color from, Color to, float share)
        {
            return Color.FromArgb(
                (int)(from.A + (to.A - from.A) * share), (int)(from.R + (to.R - from.R) * share),
                (int)(from.G + (to.G - from.G) * share), (int)(from.B + (to.B - from.B) * share));
        }
    }

    /// <summary>
    /// Panel shown as a card: a stripe of its colour along the top edge.
    /// </summary>
    public class BunifuCards : Panel
    {
        public int BorderRadius { get; set; }
        public bool BottomSahddow { get; set; }
        public bool LeftSahddow { get; set; }
        public bool RightSahddow { get; set; }
        public int ShadowDepth { get; set; }
        public Color color { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(color))
                e.Graphics.FillRectangle(brush, 0, 0, Width, 5);
        }
    }
}
