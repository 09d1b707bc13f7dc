using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;
using App;
using App.Forms;
using Entity.Dtos;
using Launcher.GameCards;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the launcher's pages rest on.
    /// </summary>
    public class LauncherRuleTests
    {
        [Fact]
        public void SearchMatchesPartOfTheNameInAnyCaseAndHasNothingWithoutGames()
        {
            GameListFilter.SetGameList(new List<MyGameListClientDto>());
            // With no games at all the search gives null. With games, a miss gives an empty result
            // (below).
            Assert.Null(GameListFilter.FindGames("ada"));

            GameListFilter.SetGameList(new List<MyGameListClientDto> { new MyGameListClientDto { Name = "Gizemli Ada" }, new MyGameListClientDto { Name = "Uzay Yolu" } });
            Assert.Equal(new[] { "Gizemli Ada" }, GameListFilter.FindGames("ADA").Select(g => g.Name));
            Assert.Empty(GameListFilter.FindGames("macera"));
        }

        [Fact]
        public void TilePagerStopsAtTheFirstAndLastPageOfFive()
        {
            TilePager.SetItems(Enumerable.Range(0, 8).Select(i => new GamePictureBox { Location = new Point(i * 210, 15) }).ToList());
            TilePager.ResetPage();
            Assert.True(TilePager.IsAtFirstPage());
            // Three shifts reach the last page here: 8 tiles less the 5 on a page is 3.
            for (var page = 0; page < 3; page++)
            {
                Assert.False(TilePager.IsAtLastPage());
                TilePager.ShiftForward();
            }
            Assert.True(TilePager.IsAtLastPage());
            Assert.False(TilePager.IsAtFirstPage());

            // Three tiles fit on one page, so the first page is also the last.
            TilePager.SetItems(Enumerable.Range(0, 3).Select(i => new GamePictureBox()).ToList());
            TilePager.ResetPage();
            Assert.True(TilePager.IsAtFirstPage() && TilePager.IsAtLastPage());
        }

        [Fact]
        public void ButtonPanelCentresItsButtonsTwentyPixelsApart()
        {
            // Two 40 px buttons with a 20 px gap take 100 px; (200 − 100) / 2 = 50 gives tops 50
            // and 110. With three buttons, 160 px gives (200 − 160) / 2 = 20, so the tops are 20,
            // 80 and 140.
            var panel = new GameButtonPanel { Height = 200, ActiveButton = new Button { Height = 40 }, DetailsButton = new Button { Height = 40 } };
            panel.ArrangeButtons();
            Assert.Equal(new[] { 50, 110 }, new[] { panel.ActiveButton.Top, panel.DetailsButton.Top });

            panel.ReDownloadButton = new Button { Height = 40 };
            panel.ArrangeButtons();
            Assert.Equal(new[] { 20, 80, 140 }, new[] { panel.ReDownloadButton.Top, panel.ActiveButton.Top, panel.DetailsButton.Top });
        }

        [Fact]
        public void GameStateSelectsTheCardsActiveButton()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(folder, StringPool.GetString88()), string.Empty);
            // States 0 and 1 both select Download. Only state 2 also gets the re-download button.
            foreach (var (state, expected) in new (short, string)[] { (0, "Download"), (1, "Download"), (2, "Start"), (3, "Update") })
            {
                var entry = new GameEntry { GameListClientDto = new MyGameListClientDto { Name = "Örnek Macera" }, UserGameClientDto = new UserGameClientDto { State = state, Path = folder } };
                var card = new GameCard(entry, 0, 0);
                // The buttons go into the hover panel first, because Initialize is given the
                // panel, not the card.
                card.HoverPanel.Controls.AddRange(new Control[] { card.DownloadAndSetupButton, card.ReDownloadButton, card.StartButton, card.DetailsButton, card.UpdateButton });
                GameButtonBinder.Initialize(card.HoverPanel, entry);
                GameButtonBinder.RefreshButtons();

                var buttons = new Dictionary<string, Button> { ["Download"] = card.DownloadAndSetupButton, ["Start"] = card.StartButton, ["Update"] = card.UpdateButton };
                Assert.Same(buttons[expected], card.HoverPanel.ActiveButton);
                Assert.Equal(state == 2, card.HoverPanel.ReDownloadButton == card.ReDownloadButton);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UserPanelShowsTheMailNameCutToTenLetters()
        {
            var nameLabel = new Label { Name = StringPool.GetString115() };
            var signedPanel = new Panel();
            signedPanel.Controls.Add(nameLabel);
            var signInButton = new Button();
            UserPanelController.SetPanels(signedPanel, signInButton, new Panel());

            ClientInfoGatherer.UpdateActiveUser(new MyUserDetailsClientDto());
            ClientInfoGatherer.SetUserInfo("verylongname@example.com", "token");
            UserPanelController.RefreshUserPanel();
            Assert.Equal("verylongna", nameLabel.Text);
            Assert.False(signInButton.Visible);

            ClientInfoGatherer.UpdateActiveUser(null);
            UserPanelController.RefreshUserPanel();
            Assert.True(signInButton.Visible);
            Assert.False(signedPanel.Visible);
        }

        [Fact]
        public void AlertFromAnotherThreadShowsOnTheFormsThreadAndExpires()
        {
            using (var form = new Form())
            {
                form.Show();
                var alerts = new AlertManager(form);
                // ShowAlert is called from a pool thread. Wait pumps the loop so that the call
                // marshalled to the forms thread can run.
                Launcher.Wait(() => Task.Run(() => alerts.ShowAlert("uyarı", ThemeColors.Info, 0)));
                Assert.NotNull(Launcher.Find<Label>(form, l => l.Text == "uyarı"));
                // Fails after Pump's 15 s limit if the alert label is not removed.
                Launcher.Pump(() => Launcher.Find<Label>(form, l => l.Text == "uyarı") == null);
            }
        }

        [Fact]
        public void CaptchaAcceptsOnlyTheCodeOfTheLastPicture()
        {
            CaptchaGenerator.CreateImage(120, 40);
            var older = CaptchaGenerator.Code;
            CaptchaGenerator.CreateImage(120, 40);
            var last = CaptchaGenerator.Code;

            Assert.False(CaptchaGenerator.IsMatch(string.Empty));
            Assert.False(CaptchaGenerator.IsMatch("WRONG"));
            // Lower case is accepted, so the comparison ignores case.
            Assert.True(CaptchaGenerator.IsMatch(last.ToLowerInvariant()));
            // The older code matches only if both pictures happened to get the same code.
            Assert.Equal(older == last, CaptchaGenerator.IsMatch(older));
        }
    }
}
