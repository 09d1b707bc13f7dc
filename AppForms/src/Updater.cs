using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core.Extensions;

namespace App.Forms
{
    /// <summary>
    /// Downloads the translation archive of the game the library selected, showing the progress in
    /// PopupForm. The library watches the popup: once it is closed, notification says how the
    /// download ended.
    /// </summary>
    public static class Updater
    {
        public static AlertManager Alert { get; set; }
        public static SplashForm PopupForm { get; set; }
        public static (string text, Color color) notification;

        /// <summary>
        /// The archive lands where the library extracts from: the app-data folder's parent, under
        /// the game's name.
        /// </summary>
        public static async Task DownloadGameAsync()
        {
            try
            {
                var game = GameButtonBinder.Game.GameListClientDto;
                var link = Convert.FromBase64String(game.DownloadLink).FromByteArray<string>();
                var archivePath = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, game.Name.ToLower().Replace(':', '-').Trim() + StringPool.GetString322());
                using (var client = new WebClient())
                {
                    client.DownloadProgressChanged += (sender, e) => PopupForm.Progress = e.ProgressPercentage;
                    await client.DownloadFileTaskAsync(new Uri(link), archivePath);
                }
                notification = (StringPool.GetString80(), ThemeColors.Success);
            }
            catch (Exception)
            {
                notification = ("Çeviri indirilemedi, lütfen tekrar deneyin.", ThemeColors.Danger);
            }
            finally
            {
                PopupForm.Close();
            }
        }
    }
}
