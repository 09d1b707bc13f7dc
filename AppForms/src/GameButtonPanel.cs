/*
 * Panel that holds up to three buttons and stacks them vertically, centered in its own height,
 * with 20 px gaps when ArrangeButtons is called. Only Top is changed, so each button's Left stays
 * as it was set elsewhere. The layout is not redone on its own, so call ArrangeButtons after the
 * buttons are assigned and sized, and again whenever the panel's height changes.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public class GameButtonPanel : Panel
    {
        private Button activeButton;
        private Button reDownloadButton;
        private Button detailsButton;
        public Button ActiveButton
        {
            get
            {
                return activeButton;
            }
            set
            {
                activeButton = value;
            }
        }

        public Button ReDownloadButton
        {
            get
            {
                return reDownloadButton;
            }
            set
            {
                reDownloadButton = value;
            }
        }

        public Button DetailsButton
        {
            get
            {
                return detailsButton;
            }
            set
            {
                detailsButton = value;
            }
        }

        public void ArrangeButtons()
        {
            try
            {
                int space = 20;

                System.Collections.Generic.List<Control> controls = new System.Collections.Generic.List<Control>();

                // The re-download button is optional and, when present, goes at the top.
                if (ReDownloadButton != null)
                {
                    controls.Add(ReDownloadButton);
                }
                // These two are added even when null; the null checks in both loops skip them.
                controls.Add(ActiveButton);
                controls.Add(DetailsButton);

                int parentHeight = this.Height;

                int totalControlHeights = 0;
                foreach (var control in controls)
                {
                    if (control != null)
                    {
                        totalControlHeights += control.Height + space;
                    }
                }

                // Takes off the gap after the last button. For three 40 px buttons the total is
                // 3×(40+20)−20 = 160, so in a 200 px panel the tops come out at 20, 80 and 140.
                totalControlHeights -= space;

                // Integer division rounds toward zero. If the buttons are taller than the panel,
                // the first top goes negative and the stack overflows above the panel.
                int currentTop = (parentHeight - totalControlHeights) / 2;

                foreach (var control in controls)
                {
                    if (control != null)
                    {
                        control.Top = currentTop;
                        currentTop += control.Height + space;
                    }
                }
            }
            catch { }
        }
    }
}
