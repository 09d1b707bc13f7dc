using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;
using Core.Extensions;

namespace App.Forms
{
    /// <summary>
    /// One game of the public game list: its cover, price, downloads, installation notes and the
    /// translation project behind it.
    /// </summary>
    public class GameDetailsForm : PageForm
    {
        private readonly PictureBox coverPictureBox;

        public GameDetailsForm(string gameName)
        {
            GameName = gameName;
            coverPictureBox = new PictureBox
            {
                BackColor = Color.FromArgb(36, 36, 36),
                Location = new Point(60, 42),
                Size = new Size(280, 373),
                SizeMode = PictureBoxSizeMode.Zoom,
                TabStop = false
            };
            BorderPanel.Controls.Add(coverPictureBox);
            Load += GameDetailsForm_Load;
        }

        public string GameName { get; }

        private async void GameDetailsForm_Load(object sender, EventArgs e)
        {
            var response = await ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString767(), StringPool.GetString68(), false);
            var game = response.Item1?.data?.Where(x => !x.Name.Contains(StringPool.GetString765())).FirstOrDefault(x => x.Name == GameName);
            if (game == null)
            {
                AddText(GameName, 16f, Color.FromArgb(11, 212, 166));
                Alerts.ShowAlert("Oyun bilgileri alınamadı.", ThemeColors.Warning, 5);
                return;
            }

            AddText(game.Name, 16f, Color.FromArgb(11, 212, 166));
            AddText("Fiyat: " + (game.Price == 0 ? "Ücretsiz" : game.Price.ToString("0.00") + " TL"));
            AddText("Toplam indirme: " + game.TotalDownload);
            if (!game.installationInstructions.IsNullOrEmptyOrWhiteSpace())
                AddText("Kurulum: " + game.installationInstructions);
            var project = game.Project;
            if (project != null)
            {
                AddText("Çeviri tamamlanma oranı: %" + project.CompleteRate, 12f, Color.FromArgb(11, 212, 166));
                AddText(project.Description);
                AddText("Proje yöneticisi: " + project.ProjectManager);
                AddText("Çevirmenler: " + Names(project.Translators));
                AddText("Test edenler: " + Names(project.Testers));
                AddText("Programcılar: " + Names(project.Programmers));
                AddText("Lisans verenler: " + Names(project.Licencers));
            }
            coverPictureBox.Image = await ImageCache.LoadPhotoAsync(game.Photos?.FirstOrDefault(p => p.IsMain)?.PhotoUrl);
        }

        private static string Names(List<string> names)
        {
            return names == null || names.Count == 0 ? "-" : string.Join(", ", names);
        }
    }
}
