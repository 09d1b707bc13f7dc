using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.SelfUpdater.Business;
using App;
using App.Forms;
using Core.Extensions;
using Entity.Dtos;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The library's download of a translation archive, and the launcher's update check.
    /// </summary>
    [Collection("Server")]
    public class DownloadTests
    {
        private readonly ServerFixture _server;

        public DownloadTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// As the library starts it: the selected game, then the popup, then the download.
        /// </summary>
        private static (string text, Color color) Download(MyGameListClientDto game)
        {
            // The popup is shown before the download starts. The assertion below expects the
            // download to dispose it, whether it succeeds or fails.
            GameButtonBinder.Game = new GameEntry { GameListClientDto = game, UserGameClientDto = new UserGameClientDto { GameName = game.Name } };
            Updater.PopupForm = new SplashForm(null, game.Name);
            Updater.PopupForm.Show();
            Launcher.Wait(() => Updater.DownloadGameAsync());
            Assert.True(Updater.PopupForm.IsDisposed);
            // The outcome is read from the last notification's text and colour, not from the task.
            return Updater.notification;
        }

        private static string ArchivePath(MyGameListClientDto game) =>
            Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, game.Name.ToLower().Replace(':', '-').Trim() + StringPool.GetString322());

        [Fact]
        public void DownloadPutsTheArchiveWhereTheLibraryExtractsIt()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            Launcher.Wait(() => ApiHelper<string>.Post(new RequestClientDto { GameName = "Örnek Macera", PaymentCode = StringPool.GetString771() }, "api/requests", ClientInfoGatherer.GetToken()));
            // Single fails the test unless the list holds exactly one game.
            var game = Launcher.Wait(() => ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString809(), ClientInfoGatherer.GetToken(), true)).Item1.data.Single();

            Assert.Equal((StringPool.GetString80(), ThemeColors.Success), Download(game));
            using (var archive = new ZipFile(ArchivePath(game)))
                Assert.NotNull(archive.GetEntry(StringPool.GetString88()));
            // Deleted so that a later run cannot pass on an archive left behind.
            File.Delete(ArchivePath(game));
        }

        [Fact]
        public void FailedDownloadEndsInADangerAlert()
        {
            // The link is encoded as the server encodes its own (Base64 of the address bytes), so
            // only the missing file can make this fail.
            var game = new MyGameListClientDto { Name = "Kayıp Oyun", DownloadLink = Convert.ToBase64String(new Uri(_server.Address, "downloads/missing.zip").ToString().ToByteArray()) };
            var (text, color) = Download(game);
            Assert.Equal(ThemeColors.Danger, color);
            // Only the colour is checked, and that the success text is not shown; the failure text
            // is left free.
            Assert.NotEqual(StringPool.GetString80(), text);
        }

        [Fact]
        public void UpdateIsOfferedOnlyWhenTheVersionDocumentIsNewer()
        {
            var prompts = 0;
            // A forms timer ticks only while the message loop runs, which Launcher.Wait pumps.
            // Closing each message box keeps DoUpdate from blocking and counts the prompts.
            var answer = new Timer { Interval = 100 };
            answer.Tick += (sender, e) =>
            {
                foreach (var prompt in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                {
                    prompts++;
                    prompt.Close();
                }
            };
            answer.Start();
            var newer = ServerFixture.Start(_server.Address.Port + 1, "6.6.0.0");
            using (var form = new Form())
            {
                Launcher.Wait(() => new SelfUpdater(typeof(VersionInfo).Assembly, form, new Uri(_server.Address, "launcher/version.json")).DoUpdate());
                // The fixture's server serves its seeded version, and no prompt is expected for
                // it.
                Assert.Equal(0, prompts);
                Launcher.Wait(() => new SelfUpdater(typeof(VersionInfo).Assembly, form, new Uri(newer.BaseAddress + "launcher/version.json")).DoUpdate());
                Assert.Equal(1, prompts);
            }
            newer.Stop();
            answer.Stop();
        }
    }
}
