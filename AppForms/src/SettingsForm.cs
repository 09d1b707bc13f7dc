using System;
using System.Drawing;
using System.Windows.Forms;
using Bunifu.Framework.UI;

namespace App.Forms
{
    /// <summary>
    /// Image cache settings: caching on or off, the cache's size, and clearing it.
    /// </summary>
    public class SettingsForm : Form
    {
        private static SettingsForm _instance;
        private readonly BunifuCheckbox cachingCheckbox;
        private readonly Label cacheSizeLabel;

        private SettingsForm()
        {
            var font = new Font(StringPool.GetString175(), 11f, FontStyle.Regular, GraphicsUnit.Point, 162);
            cachingCheckbox = new BunifuCheckbox
            {
                BackColor = Color.FromArgb(132, 135, 140),
                ChechedOffColor = Color.FromArgb(132, 135, 140),
                CheckedOnColor = Color.FromArgb(51, 205, 117),
                ForeColor = Color.White,
                Location = new Point(25, 25),
                Size = new Size(20, 20)
            };
            cachingCheckbox.Click += CachingCheckbox_Click;
            var cachingLabel = new Label { AutoSize = true, Font = font, ForeColor = Color.White, Location = new Point(55, 25), Text = "Resimleri önbelleğe al" };
            cacheSizeLabel = new Label { AutoSize = true, Font = font, ForeColor = Color.White, Location = new Point(25, 70) };
            var clearButton = new Button { BackColor = ThemeColors.Warning, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, Location = new Point(25, 110), Size = new Size(160, 35), Text = "Önbelleği temizle", UseVisualStyleBackColor = false };
            clearButton.Click += ClearButton_Click;
            var closeButton = new Button { BackColor = Color.FromArgb(36, 36, 36), FlatStyle = FlatStyle.Flat, ForeColor = Color.White, Location = new Point(235, 110), Size = new Size(120, 35), Text = "Kapat", UseVisualStyleBackColor = false };
            closeButton.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { cachingCheckbox, cachingLabel, cacheSizeLabel, clearButton, closeButton });
            BackColor = Color.FromArgb(31, 31, 31);
            ClientSize = new Size(380, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ayarlar";
            VisibleChanged += SettingsForm_VisibleChanged;
        }

        public static SettingsForm GetInstance()
        {
            return _instance ?? (_instance = new SettingsForm());
        }

        /// <summary>
        /// The one window is shown again and again, so it reads the settings each time it appears.
        /// </summary>
        private async void SettingsForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            cachingCheckbox.Checked = AppSettings.Default.IsCaching;
            await ShowCacheSizeAsync();
        }

        private void CachingCheckbox_Click(object sender, EventArgs e)
        {
            AppSettings.Default.IsCaching = cachingCheckbox.Checked;
            AppSettings.Default.Save();
        }

        private async void ClearButton_Click(object sender, EventArgs e)
        {
            ImageCache.ClearCache();
            await ShowCacheSizeAsync();
        }

        private async System.Threading.Tasks.Task ShowCacheSizeAsync()
        {
            cacheSizeLabel.Text = "Önbellek boyutu: " + await ImageCache.GetCacheSizeAsync();
        }
    }
}
