/*
 * Draws a panel with rounded corners: every paint rebuilds the control's Region from a
 * rounded-rectangle path, then strokes a border with a cached pen. Changing Thickness or
 * BorderColor replaces the pen and repaints, while changing Radius only repaints, since the path
 * and the border arcs read Radius at paint time. Each corner arc sits in a square of side Radius,
 * so the visible corner radius is half of Radius.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Forms
{
    public class RoundedPanel : Panel
    {
        private Pen __pen;
        private float __thickness = 1f;
        public float Thickness
        {
            get
            {
                return __thickness;
            }
            set
            {
                __thickness = value;
                // A new Pen is made on every set of Thickness or BorderColor, and the previous one
                // is disposed.
                __pen?.Dispose();
                __pen = new Pen(_BorderColor, Thickness);
                Invalidate();
            }
        }
        private Color _BorderColor = Color.FromArgb(31, 31, 31);
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                __pen?.Dispose();
                __pen = new Pen(_BorderColor, Thickness);
                Invalidate();
            }
        }
        private int _Radius = 20;
        public int Radius
        {
            get
            {
                return _Radius;
            }
            set
            {
                _Radius = value;
                Invalidate();
            }
        }
        /// <summary>
        /// The pen is made here because the Thickness and BorderColor setters, which otherwise
        /// create it, do not run for the default values.
        /// </summary>
        public RoundedPanel()
        {
            __pen = new Pen(BorderColor, Thickness);
            DoubleBuffered = true;
        }

        public RoundedPanel(int radius)
        {
            // The Radius setter only calls Invalidate, so it does not matter that the pen does not
            // exist yet.
            Radius = radius;
            __pen = new Pen(BorderColor, Thickness);
            DoubleBuffered = true;
        }
        /// <summary>
        /// Corner squares of side Curve; e.g. with Radius 20 on a 100 x 50 panel the top-right
        /// square is (80, 0, 20, 20) and the bottom-right one is (80, 30, 20, 20).
        /// </summary>
        private Rectangle __RectTopLeft(int _Curve)
        {
            return new Rectangle(0, 0, _Curve, _Curve);
        }

        private Rectangle __RectTopRight(int _Curve)
        {
            return new Rectangle(Width - _Curve, 0, _Curve, _Curve);
        }

        private Rectangle __RectBottomRight(int _Curve)
        {
            return new Rectangle(Width - _Curve, Height - _Curve, _Curve, _Curve);
        }

        private Rectangle __RectBottomLeft(int _Curve)
        {
            return new Rectangle(0, Height - _Curve, _Curve, _Curve);
        }

        private void __CreateRegion(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using GraphicsPath formPath = new GraphicsPath();
            // Within one figure GraphicsPath joins each arc's end to the start of the next
            // segment, so the gap between an arc ending at Radius / 2 and a line starting at
            // Radius is bridged.
            formPath.StartFigure();

            formPath.AddArc(__RectTopLeft(Radius), 180, 90);
            formPath.AddLine(Radius, 0, Width - Radius, 0);

            formPath.AddArc(__RectTopRight(Radius), 270, 90);
            formPath.AddLine(Width, Radius, Width, Height - Radius);

            formPath.AddArc(__RectBottomRight(Radius), 0, 90);
            formPath.AddLine(Width - Radius, Height, Radius, Height);

            formPath.AddArc(__RectBottomLeft(Radius), 90, 90);
            formPath.AddLine(0, Height - Radius, 0, Radius);

            formPath.CloseFigure();

            // The region is replaced on every paint, so it follows size and Radius changes; the
            // control is neither painted nor receives mouse input outside it.
            Region = new Region(formPath);
        }

        private void __DrawBorder(Graphics graph)
        {
            graph.DrawArc(__pen,
                new Rectangle(0, 0,
                Radius, Radius),
                180, 90);

            // Offsets of -1 pull the right and bottom arcs inside the region so the 1 px pen line
            // is not clipped away; the top arcs start at 0.
            graph.DrawArc(__pen,
                new Rectangle(Width - Radius - 1, 0,
                Radius, Radius),
                270, 90);

            graph.DrawArc(__pen,
                new Rectangle(Width - Radius - 1, Height - Radius - 1,
                Radius, Radius),
                0, 90);

            graph.DrawArc(__pen,
                new Rectangle(0, Height - Radius - 1,
                Radius, Radius),
                90, 90);

            // The full outline is drawn as well; its corners fall outside the rounded region and
            // are clipped, so only its straight edges remain visible between the arcs.
            graph.DrawRectangle(__pen,
                0f, 0f,
                Width - 1f, Height - 1f);
        }

        /// <summary>
        /// Only the border is drawn here; the background comes from the base Panel painting.
        /// </summary>
        private void __DrawRegion(Graphics graph)
        {
            __DrawBorder(graph);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Order matters: base painting first, then the region, then the border on top of both.
            base.OnPaint(e);
            __CreateRegion(e);
            __DrawRegion(e.Graphics);
        }
    }
}
