/*
 * Builds one toast notification: a 250×50 rounded panel in the given color, holding a centered
 * white label with the message, plus a one-second timer that is created here but neither started
 * nor wired to any handler. The caller adds the panel to the container, hooks and starts the
 * timer, and calls IsExpired once per tick to decide when to remove it. Dispose releases the
 * panel, the label and the timer. The position is fixed from the container's size and a stack
 * index at construction, so a later resize of the container does not move it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    public class Alert : IDisposable
    {
        private RoundedPanel alertContainerPanel;
        private Label alertMessage;
        private int displayedTime;
        private System.Windows.Forms.Timer displayTimer;

        /// <summary>
        /// Tick limit set once by the constructor; IsExpired compares the running count against it.
        /// </summary>
        private readonly int maxDisplayTime;
        public RoundedPanel AlertContainerPanel
        {
            get
            {
                return alertContainerPanel;
            }
            set
            {
                alertContainerPanel = value;
            }
        }

        public Label AlertMessage
        {
            get
            {
                return alertMessage;
            }
            set
            {
                alertMessage = value;
            }
        }

        public int DisplayedTime
        {
            get
            {
                return displayedTime;
            }
            set
            {
                displayedTime = value;
            }
        }

        public System.Windows.Forms.Timer DisplayTimer
        {
            get
            {
                return displayTimer;
            }
            set
            {
                displayTimer = value;
            }
        }

        /// <summary>
        /// Each index step lifts the alert 60 px (a 50 px panel plus a 10 px gap) from the
        /// bottom-right corner. For a 1240×668 container, index 0 lands at (970, 603) and index 2
        /// at (970, 483).
        /// </summary>
        public Alert(string message, Color color, int index, Control container, int time = 5)
        {
            //Panel
            AlertContainerPanel = new RoundedPanel
            {
                BackColor = color,
                Location = new Point(container.Width - 270, container.Height - 65 - (index * 60)),
                Margin = new Padding(0),
                Size = new Size(250, 50),
                Radius = 10,
                BorderColor = Color.Transparent,
                Thickness = 0
            };


            //Label
            AlertMessage = new Label
            {
                BackColor = Color.Transparent,
                Font = new Font(StringPool.GetString91(), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                ForeColor = Color.White,
                Location = new Point(0, 0),
                Margin = new Padding(0),
                Size = new Size(250, 50),
                Text = message,
                TextAlign = ContentAlignment.MiddleCenter,
                Cursor = Cursors.Hand,
                AccessibleName = StringPool.GetString420(),
                AccessibleDescription = message
            };

            // The tick count starts at zero, so the first IsExpired call counts as the first
            // second shown.
            DisplayedTime = 0;
            //Timer
            DisplayTimer = new System.Windows.Forms.Timer
            {
                Interval = 1000
            };

            // The label fills the whole panel from (0,0), so a click anywhere on the alert reaches
            // the label.
            AlertContainerPanel.Controls.Add(AlertMessage);
            maxDisplayTime = time;
        }

        /// <summary>
        /// The count goes up on every call, so this must run exactly once per tick. With time = 5,
        /// calls one to five return false and the sixth returns true, which is about six seconds at
        /// the 1000 ms interval.
        /// </summary>
        public bool IsExpired()
        {
            DisplayedTime++;
            if (DisplayedTime > maxDisplayTime)
            {
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            AlertContainerPanel?.Dispose();
            AlertMessage?.Dispose();
            DisplayTimer?.Dispose();
        }

    }
}
