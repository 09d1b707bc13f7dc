using System.Drawing;
using System.Windows.Forms;
using Bunifu.Framework.UI;

namespace App.Forms
{
    /// <summary>
    /// The download popup: the game's picture and name, and how far its download has come.
    /// </summary>
    public class SplashForm : Form
    {
        private readonly BunifuProgressBar progressBar;
        private readonly Label progressLabel;

        public SplashForm(Image image, string gameName)
        {
            var gamePicture = new PictureBox
            {
                Image = image,
                Location = new Point(15, 15),
                Size = new Size(90, 120),
                SizeMode = PictureBoxSizeMode.Zoom
            };
            var nameLabel = new Label
            {
                AutoSize = false,
                Font = new Font(StringPool.GetString175(), 12f, FontStyle.Regular, GraphicsUnit.Point, 162),
                ForeColor = Color.White,
                Location = new Point(120, 25),
                Size = new Size(265, 50),
                Text = gameName,
                AccessibleName = gameName,
                AccessibleDescription = gameName
            };
            progressBar = new BunifuProgressBar
            {
                BackColor = Color.FromArgb(36, 36, 36),
                BorderRadius = 5,
                Location = new Point(120, 85),
                MaximumValue = 100,
                ProgressColor = Color.FromArgb(11, 212, 166),
                Size = new Size(220, 10)
            };
            progressLabel = new Label
            {
                AutoSize = false,
                ForeColor = Color.White,
                Location = new Point(345, 80),
                Size = new Size(45, 20),
                Text = "%0"
            };
            Controls.Add(gamePicture);
            Controls.Add(nameLabel);
            Controls.Add(progressBar);
            Controls.Add(progressLabel);
            BackColor = Color.FromArgb(31, 31, 31);
            ClientSize = new Size(400, 150);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = gameName;
        }

        public int Progress
        {
            set
            {
                progressBar.Value = value;
                progressLabel.Text = "%" + value;
            }
        }
    }
}
