using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// The warning the start-up security check shows when this computer does not pass it.
    /// </summary>
    public class MainForm2 : Form
    {
        private static MainForm2 _instance;

        private MainForm2()
        {
            var messageLabel = new Label
            {
                Font = new Font(StringPool.GetString175(), 12f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(20, 20),
                Size = new Size(380, 80),
                Text = "Güvenlik denetimi bu bilgisayarda başarısız oldu. Başlatıcı bu bilgisayarda güvenle çalışmayabilir.",
                TextAlign = ContentAlignment.MiddleCenter
            };
            messageLabel.AccessibleName = messageLabel.Text;
            messageLabel.AccessibleDescription = messageLabel.Text;
            var closeButton = new Button
            {
                BackColor = ThemeColors.Danger,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                Location = new Point(150, 115),
                Size = new Size(120, 35),
                Text = "Kapat",
                UseVisualStyleBackColor = false
            };
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (sender, e) => Close();
            Controls.Add(messageLabel);
            Controls.Add(closeButton);
            AcceptButton = closeButton;
            BackColor = Color.FromArgb(31, 31, 31);
            ClientSize = new Size(420, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Güvenlik uyarısı";
        }

        public static MainForm2 GetInstance()
        {
            return _instance ?? (_instance = new MainForm2());
        }
    }
}
