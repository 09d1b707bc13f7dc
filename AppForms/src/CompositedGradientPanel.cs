/*
 * Gradient panel that cuts flicker by doing all its painting in WM_PAINT into a double buffer, and
 * by adding one extended window style bit when its handle is created.
 */
using Bunifu.Framework.UI;
using System.Windows.Forms;

namespace App.Forms
{
    public class CompositedGradientPanel : BunifuGradientPanel
    {
        public CompositedGradientPanel()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                // The OR keeps every extended style the base class sets and adds only this bit.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
