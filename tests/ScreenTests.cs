using System.Linq;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting;
using Anonymous.FormsCrossCutting.Helpers;
using App;
using App.Forms;
using Bunifu.Framework.UI;
using Entity.Dtos;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The launcher's screens that reach the web API, opened and used as a user would.
    /// </summary>
    [Collection("Server")]
    public class ScreenTests
    {
        /// <summary>
        /// An alert is a RoundedPanel in the given color that holds a label. The color separates
        /// success from danger.
        /// </summary>
        private static bool HasAlert(Control form, System.Drawing.Color color) =>
            Launcher.Find<RoundedPanel>(form, p => p.BackColor == color && p.Controls.OfType<Label>().Any()) != null;

        /// <summary>
        /// Shows the form in the main window's content panel, as the navigation does.
        /// </summary>
        private static Form Host(Form form, BunifuMetroTextbox searchBox = null)
        {
            // Search box and content panel are static settings, so each hosted test sets them
            // fresh before ShowForm. Otherwise a previous test's panel or box would be reused.
            var host = new Form();
            var content = new Panel();
            host.Controls.Add(content);
            host.Show();
            GameListFilter.SetSearchBox(searchBox ?? new BunifuMetroTextbox());
            FormHost.SetContentPanel(content);
            FormHost.ShowForm(form);
            return host;
        }

        /// <summary>
        /// Ends the signed-in user's session on the server only, as an expired session would.
        /// </summary>
        private static void EndSessionOnServer() =>
            Launcher.Wait(() => ApiHelper<string>.Post(null, "api/auth/logout", ClientInfoGatherer.GetToken()));

        [Fact]
        public void GameDetailsShowTheGameAndItsProject()
        {
            using (var form = new GameDetailsForm("Gizemli Ada"))
            {
                form.Show();
                // Data loads in the background. The test waits for one label that appears only
                // after loading, then checks the others. A "-" means no licensors.
                Launcher.Pump(() => Launcher.Find<Label>(form, l => l.Text == "Lisans verenler: -") != null);
                Assert.NotNull(Launcher.Find<Label>(form, l => l.Text == "Toplam indirme: 430"));
                Assert.NotNull(Launcher.Find<Label>(form, l => l.Text == "Çeviri tamamlanma oranı: %64"));
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndTheConfiguredSites()
        {
            using (var form = new AboutForm())
            {
                form.Show();
                // The site links arrive from the server, so the form is pumped until one shows.
                // The version label is filled locally.
                Launcher.Pump(() => Launcher.Find<LinkLabel>(form, l => l.Text == "https://youtube.example/ceviri") != null);
                Assert.NotNull(Launcher.Find<Label>(form, l => l.Text == "Sürüm " + VersionInfo.ProductVersion));
            }
        }

        [Fact]
        public void DiscordLinkRefusesANonNumericIdAndLinksANumericOne()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            using (var form = new DiscordLinkForm())
            {
                form.Show();
                // The first text box takes the name and the second the numeric ID, in control
                // order. Find with "b => true" takes the first button it meets.
                var boxes = Launcher.Find<Panel>(form, p => p.Controls.OfType<BunifuMetroTextbox>().Any()).Controls.OfType<BunifuMetroTextbox>().ToList();
                var linkButton = Launcher.Find<Button>(form, b => true);
                boxes[0].Text = "oyuncu";
                boxes[1].Text = "12ab";
                linkButton.PerformClick();
                // An ID with letters must raise a danger alert and leave DiscordInformation unset.
                // An all-digit ID stores the name there.
                Launcher.Pump(() => HasAlert(form, ThemeColors.Danger));
                Assert.Null(ClientInfoGatherer.GetUser().DiscordInformation);

                boxes[1].Text = "123456789012345678";
                linkButton.PerformClick();
                Launcher.Pump(() => ClientInfoGatherer.GetUser().DiscordInformation == "oyuncu");
            }
        }

        [Fact]
        public void ForgottenPasswordIsResetForAKnownMailOnly()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            // A fresh form is opened for each mail, so the earlier alert cannot satisfy the next
            // wait.
            foreach (var (mail, color) in new[] { (ClientInfoGatherer.GetMail(), ThemeColors.Success), ("nobody@example.com", ThemeColors.Danger) })
                using (var form = new ChangePasswordForm2())
                {
                    form.Show();
                    Launcher.Find<BunifuMetroTextbox>(form, b => true).Text = mail;
                    Launcher.Find<Button>(form, b => true).PerformClick();
                    Launcher.Pump(() => HasAlert(form, color));
                }
        }

        [Fact]
        public void SignInWhoseAgreementIsNeverAcceptedEndsSignedOut()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            var mail = ClientInfoGatherer.GetMail();
            Launcher.Wait(() => ClientInfoGatherer.LogoutAsync());
            ButtonHighlighter.SetPendingButton(new Button());
            var login = new LoginForm(null);
            using (Host(login))
            {
                Launcher.Find<BunifuMetroTextbox>(login, b => b.Name == StringPool.GetString195()).Text = mail;
                Launcher.Find<BunifuMetroTextbox>(login, b => b.Name == StringPool.GetString193()).Text = "secret1";
                // CreateImage sets CaptchaGenerator.Code, and that code is typed in so the captcha
                // check passes.
                CaptchaGenerator.CreateImage(120, 40);
                Launcher.Find<BunifuMetroTextbox>(login, b => b.Name == StringPool.GetString307()).Text = CaptchaGenerator.Code;
                Launcher.Find<Button>(login, b => b.Name == StringPool.GetString119()).PerformClick();
                // The account has not accepted the agreement, so sign-in stops at that panel with
                // the user already loaded.
                Launcher.Pump(() => Launcher.Find<RoundedPanel>(login, p => p.Name == StringPool.GetString289()).Visible && ClientInfoGatherer.GetUser() != null);

                var agree = Launcher.Find<Button>(login, b => b.Name == StringPool.GetString291());
                // The test expects five presses to end on the dashboard and then sign out,
                // clearing both user and token.
                for (var press = 0; press < 5; press++)
                    agree.PerformClick();
                Launcher.Pump(() => FormHost.GetCurrentForm() is DashboardForm);
                Launcher.Pump(() => ClientInfoGatherer.GetUser() == null && ClientInfoGatherer.GetToken() == null);
            }
        }

        [Fact]
        public void PasswordChangeThatTheServerRefusesShowsAnError()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            // With the server session ended, the change is refused and the form must show a danger
            // alert.
            EndSessionOnServer();
            using (var form = new ChangePasswordForm())
            {
                form.Show();
                Launcher.Find<BunifuMetroTextbox>(form, b => b.Name == StringPool.GetString193()).Text = "secret2";
                Launcher.Find<BunifuMetroTextbox>(form, b => b.Name == StringPool.GetString191()).Text = "secret2";
                Launcher.Find<Button>(form, b => b.Name == StringPool.GetString189()).PerformClick();
                Launcher.Pump(() => HasAlert(form, ThemeColors.Danger));
            }
        }

        [Fact]
        public void LibraryWhoseListCannotBeLoadedOpensEmptyWithSearchOn()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            EndSessionOnServer();
            var searchBox = new BunifuMetroTextbox();
            var library = new LibraryForm();
            using (Host(library, searchBox))
            {
                // Even when the list fails to load, the form must re-enable search, hide this
                // picture box and show this label.
                Launcher.Pump(() => searchBox.Enabled);
                Assert.False(Launcher.Find<PictureBox>(library, p => p.Name == StringPool.GetString37()).Visible);
                Assert.True(Launcher.Find<Label>(library, l => l.Name == StringPool.GetString334()).Visible);
            }
        }

        [Fact]
        public void StoreGrantsAFreeGameToTheSignedInUser()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            var store = new GameLibraryForm();
            using (Host(store))
            {
                GameButton buyButton = null;
                Launcher.Pump(() => (buyButton = Launcher.Find<GameButton>(store, b => b.GameName == "Örnek Macera" && b.Text == StringPool.GetString274())) != null);

                // PerformClick raises Click only when the button can be selected, and a hidden
                // button cannot be.
                buyButton.Visible = true;
                buyButton.PerformClick();
                Launcher.Pump(() => ClientInfoGatherer.GetUser().UserGames.Any(g => g.GameName == "Örnek Macera"));
                // After the grant the app must navigate away from the store.
                Assert.NotSame(store, FormHost.GetCurrentForm());
            }
        }

        [Fact]
        public void LibraryMovesAnAccountFromAnotherComputerToThisOne()
        {
            // The account is signed in under a machine ID that is not this computer's, so the
            // library offers to move it.
            Launcher.Wait(() => Launcher.SignInAsync(machineId: "AAAAAAAA-BBBB-CCCC-DDDD-EEEEEEEEEEEE-BFEBFBFF000906EA-SERIAL1"));
            // A free game is requested first, so the library has something to show after the move.
            Launcher.Wait(() => ApiHelper<string>.Post(new RequestClientDto { GameName = "Gizemli Ada", PaymentCode = StringPool.GetString771() }, "api/requests", ClientInfoGatherer.GetToken()));
            Launcher.Wait(() => ClientInfoGatherer.GetUpdateUserInfo());
            var searchBox = new BunifuMetroTextbox();
            var library = new LibraryForm();
            using (Host(library, searchBox))
            {
                GameButton moveButton = null;
                Launcher.Pump(() => (moveButton = Launcher.Find<GameButton>(library, b => b.Text == StringPool.GetString317() && b.Visible)) != null);

                moveButton.PerformClick();
                Launcher.Pump(() => FormHost.GetCurrentForm() != library && searchBox.Enabled);
                var reloaded = FormHost.GetCurrentForm();
                // After the move, the saved unique ID matches this machine. The reloaded library
                // lists the game and hides this panel.
                Assert.Equal(ClientInfoGatherer.GetUserUnique(), ClientInfoGatherer.GetSavedUserUnique());
                Assert.NotNull(Launcher.Find<GameButton>(reloaded, b => b.GameName == "Gizemli Ada"));
                Assert.False(Launcher.Find<GameButtonPanel>(reloaded, p => p.Name == StringPool.GetString328()).Visible);
            }
        }
    }
}
