/*
 * Extends the game card with a hover panel and a buy button, and stacks the hover panel's child
 * controls vertically, 20 px apart, centred as a group within the panel's height.
 */
using System;
using System.Windows.Forms;
using App.Forms;

namespace Launcher.GameCards
{
    public class BuyGameCard : GameCardBase
    {
        public Panel HoverPanel { get => hoverPanel; set => hoverPanel = value; }
        public GameButton BuyButton { get => buyButton; set => buyButton = value; }

        public void CenterHoverContent()
        {
            // Any exception is caught and discarded; with a null HoverPanel the call ends before
            // any control moves.
            try
            {
                Int32 margin = 20;

                Control.ControlCollection panelCollection = this.HoverPanel.Controls;
                Int32 panelHeight = this.HoverPanel.Height;
                // Each control adds its height plus one margin, and the surplus margin after the
                // last control is removed below, so only the gaps between controls count.
                Int32 totalControlSpace = 0;
                foreach (Control x in panelCollection)
                {
                    totalControlSpace += x.Height + margin;
                }
                totalControlSpace = totalControlSpace - margin;
                // Example: panel height 200 with controls 40 and 30 high gives 60 + 50 - 20 = 90,
                // a start of (200 - 90) / 2 = 55, so tops 55 and 115 with 55 px left below;
                // controls taller than the panel make the start negative.
                Int32 emptyPanelSpace = (panelHeight - totalControlSpace) / 2;
                foreach (Control control in panelCollection)
                {
                    control.Top = emptyPanelSpace;
                    emptyPanelSpace = emptyPanelSpace + (control.Height + margin);
                }
            }
            catch { }
        }

        private Panel hoverPanel;
        private GameButton buyButton;
    }
}
