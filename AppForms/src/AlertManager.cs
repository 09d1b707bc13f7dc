using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// Stacks alerts upward from the bottom-right of the container. An alert's slot comes from its
    /// position in the list, so the list order must match the on-screen order.
    /// </summary>
    public class AlertManager
    {
        private readonly List<Alert> alerts;
        private readonly Control container;
        public AlertManager(Control container)
        {
            alerts = new List<Alert>();
            this.container = container;
        }

        /// <summary>
        /// time is the number of one-second ticks to wait; the alert closes on the tick after that
        /// count is exceeded. A call from another thread is carried over to the container's thread
        /// through Invoke, so the list, the panels and the timer live there.
        /// </summary>
        public void ShowAlert(string message, Color color, int time = 5)
        {
            if (container.InvokeRequired)
            {
                container.Invoke(new MethodInvoker(() => ShowAlert(message, color, time)));
                return;
            }
            Alert aleart = new Alert(message, color, alerts.Count, container, time);
            aleart.DisplayTimer.Tick += OnDisplayTimerTick;
            aleart.DisplayTimer.Start();

            aleart.AlertMessage.Click += OnAlertClick;

            aleart.AlertContainerPanel.BringToFront();

            alerts.Add(aleart);
            container.Controls.Add(aleart.AlertContainerPanel);
            aleart.AlertContainerPanel.BringToFront();

            // A danger or success result replaces the first pending loading alert.
            if (color == ThemeColors.Danger || color == ThemeColors.Success)
            {
                RemoveFirstShortAlert();
            }
        }

        /// <summary>
        /// Loading alert: ticks every 500 ms to animate its text and has no expiry, so it stays
        /// until removed. The 500 ms interval is also what marks it as a loading alert. Like
        /// ShowAlert, it runs on the container's thread.
        /// </summary>
        public void ShowTimedAlert(string message, Color color)
        {
            if (container.InvokeRequired)
            {
                container.Invoke(new MethodInvoker(() => ShowTimedAlert(message, color)));
                return;
            }
            Alert aleart = new Alert(message, color, alerts.Count, container);
            aleart.AlertContainerPanel.BringToFront();

            aleart.DisplayTimer.Interval = 500;
            aleart.DisplayTimer.Tick += OnTextTimerTick;
            aleart.DisplayTimer.Start();

            alerts.Add(aleart);
            container.Controls.Add(aleart.AlertContainerPanel);
            aleart.AlertContainerPanel.BringToFront();
        }

        /// <summary>
        /// If no loading alert exists, Find returns null and RemoveAlert does nothing.
        /// </summary>
        public void RemoveFirstShortAlert()
        {
            var lastAleart = alerts.Find(d => d.DisplayTimer.Interval == 500);
            RemoveAlert(lastAleart);
        }

        private void OnAlertClick(object sender, EventArgs e)
        {
            var label = (sender as Label);
            var aleart = alerts.Find(n => n.AlertMessage == label);
            RemoveAlert(aleart);
        }

        private void OnDisplayTimerTick(object sender, EventArgs e)
        {
            var timer = (sender as Timer);
            var aleart = alerts.Find(n => n.DisplayTimer == timer);
            if (aleart.IsExpired())
            {
                RemoveAlert(aleart);
            }
        }
        /// <summary>
        /// When the text ends with the pooled three-character suffix, that suffix is removed;
        /// otherwise the other pooled string is appended, so the text cycles.
        /// </summary>
        private void OnTextTimerTick(object sender, EventArgs e)
        {
            var timer = (sender as Timer);
            var aleart = alerts.Find(n => n.DisplayTimer == timer);
            if (aleart.AlertMessage.Text.Substring(aleart.AlertMessage.Text.Length - 3) == StringPool.GetString325())
            {
                aleart.AlertMessage.Text = aleart.AlertMessage.Text.Substring(0, aleart.AlertMessage.Text.Length - 3);
            }
            else
            {
                aleart.AlertMessage.Text += StringPool.GetString326();
            }
        }
        /// <summary>
        /// Every alert after the removed one moves down 60 px (one slot) to close the gap. This
        /// must run before Remove, while the list order still matches the slots.
        /// </summary>
        private void RemoveAlert(Alert aleart)
        {
            bool isFound = false;
            foreach (var alert in alerts)
            {
                if (isFound)
                {
                    alert.AlertContainerPanel.Top += 60;
                }

                if (alert == aleart)
                {
                    isFound = true;
                }
            }
            alerts.Remove(aleart);

            aleart?.Dispose();


        }
    }
}
