/*
 * Shows the user's game library as a grid of cards and handles getting games from those cards. On
 * load the form fetches the game list, drops some entries by name, sorts it and hands it to
 * GameListFilter. LoadGames then refreshes the user's info and calls ShowGames, which builds one
 * BuyGameCard per game and loads their photos. The index-aligned gamePanels and oyunTablosu lists,
 * and the static hovered panel, carry state between these steps. A buy click either opens the
 * login form, posts a request through btnGirisYap_Click, or starts a process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Launcher.GameCards;
using System.Linq;
using System.Net;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.FormsCrossCutting.Helpers;
using Entity.Dtos;

namespace App.Forms
{
    public partial class GameLibraryForm : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares the one hover panel; HighlightGamePanel
        /// and ResetGamePanelToDefault both act on it.
        /// </summary>
        private static Panel _lastPanelHovered;
        /// <summary>
        /// The list that is currently shown, in card order. GetGamePhotos pairs it with gamePanels
        /// by index, and OnBuyGameClick looks games up in it by name.
        /// </summary>
        private List<MyGameListClientDto> oyunTablosu;
        /// <summary>
        /// Filled by AddGamePanel in the same order as oyunTablosu, and rebuilt on every ShowGames
        /// call.
        /// </summary>
        private List<BuyGameCard> gamePanels;
        private AlertManager alertManager;
        private readonly ScrollSynchronizer _scrollSynchronizer = new ScrollSynchronizer(ButtonAction.None);
        public GameLibraryForm()
        {
            InitializeComponent();
            pictureBox4.Visible = true;
            // The loading image stays up until LoadGames hides it.
            pictureBox4.Image = Resources2.loading;
        }
        //Sayfa açıldığında
        private async void GameLibraryForm_Load(object sender, EventArgs e)
        {
            // Search stays off while the list is fetched and the cards are built; it is turned
            // back on at the end of this handler.
            GameListFilter.DisableSearch();
            alertManager = new AlertManager(newFlowLayoutPanel1);
            // ConfigureAwait(true) resumes on the UI thread, which the control work after this
            // await requires.
            var response = await ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString767(), StringPool.GetString68(), false).ConfigureAwait(true);
            // If the response or its data is null, oyunTablosu becomes null and ShowGames shows
            // the empty-list label.
            oyunTablosu = response.Item1?.data?.Where(x => !x.Name.Contains(StringPool.GetString765())).ToList();
            // Free games sort first, because false sorts before true for Price != 0, and each
            // group is sorted by name. For example, paid B, free C and free A become A, C, B.
            oyunTablosu = oyunTablosu?.OrderBy(x => x.Price != 0).ThenBy(x => x.Name).ToList();
            GameListFilter.SetGameList(oyunTablosu);
            await LoadGames();
            GameListFilter.EnableSearch();
        }
        private async Task LoadGames()
        {
            // The user's info is refreshed before the cards are built, because CheckBuyButton
            // reads the user and their owned games to decide which button each card gets.
            await ClientInfoGatherer.GetUpdateUserInfo();
            ShowGames(oyunTablosu);
            // ShowGames is async void, so this line runs once ShowGames reaches its first await,
            // before the photos have finished loading.
            pictureBox4.Visible = false;
        }
        public async void ShowGames(List<MyGameListClientDto> games)
        {
            gamePanels = new List<BuyGameCard>();
            // This method is public and takes any list, so it sorts again and replaces
            // oyunTablosu. After that, OnBuyGameClick only finds games from the list shown last.
            oyunTablosu = games?.OrderBy(game => game.Price != 0).ThenBy(game => game.Name).ToList();
            // Clearing also removes the designer's login card and loading image from panel4.
            panel4.Controls.Clear();
            int x = 0;
            int y = 0;

            // A null list gives a null Count, so the comparison is false and the empty-list label
            // is shown.
            if (oyunTablosu?.Count > 0)
            {
                oyunTablosu?.ForEach((game) =>
                {
                    // Cards are laid out 185 px apart across and 295 px apart down, with each
                    // shadow frame 190x275. For example, the eighth game has x=1 and y=1, so it
                    // sits at (185, 295).
                    var panel = new BuyGameCard
                    {
                        DropShadowPanel = new Panel()
                        {
                            BackColor = Color.Transparent,
                            BackgroundImage = Resources2.kutuphaneframe,
                            BackgroundImageLayout = ImageLayout.Stretch,
                            Location = new Point((x) * 185, y * 295),
                            Size = new Size(190, 275),
                        },
                        ContainerPanel = new Panel()
                        {
                            Location = new Point(10, 10),
                            BackColor = Color.FromArgb(36, 36, 36),
                            Margin = new Padding(0),
                            Size = new Size(170, 255)
                        },
                        GameNameLabel = new Label()
                        {
                            Dock = DockStyle.Bottom,
                            Font = new Font(StringPool.GetString68(), 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                            ForeColor = Color.White,
                            Location = new Point(0, 245),
                            Size = new Size(170, 30),
                            Text = game.Name,
                            TextAlign = ContentAlignment.MiddleCenter,
                            AccessibleName = game.Name,
                            AccessibleDescription = game.Name,
                        },
                        GamePhoto = new PictureBox()
                        {
                            SizeMode = PictureBoxSizeMode.Zoom,
                            Dock = DockStyle.Top,
                            Location = new Point(0, 0),
                            Margin = new Padding(0),
                            Size = new Size(170, 225),
                        },
                        DetailsButton = new GameButton
                        {
                            GameName = game.Name,
                            BackColor = Color.FromArgb(36, 36, 36),
                            FlatAppearance = { BorderSize = 0 },
                            FlatStyle = FlatStyle.Flat,
                            Font = new Font(StringPool.GetString91(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                            ForeColor = Color.White,
                            Location = new Point(40, 125),
                            Size = new Size(90, 30),
                            Text = StringPool.GetString768(),
                            UseVisualStyleBackColor = false,
                            Visible = false,
                            Cursor = Cursors.Hand,
                            AccessibleName = game.Name + StringPool.GetString769(),
                            AccessibleDescription = game.Name + StringPool.GetString769()
                        },
                        HoverPanel = new Panel()
                        {
                            BackColor = Color.Transparent,
                            Location = new Point(0, 0),
                            Margin = new Padding(0),
                            Size = new Size(170, 225),
                            AccessibleName = game.Name,
                            AccessibleDescription = game.Name
                        },
                    };
                    // The buy button has to exist before CenterHoverContent and AddGamePanel run,
                    // since both work with the card's buttons.
                    CheckBuyButton(game, panel);
                    panel.CenterHoverContent();
                    AddGamePanel(panel);
                    x++;

                    // Six cards make a row; the seventh card wraps to column 0 of the next row.
                    if (x == 6)
                    {
                        y++;
                        x = 0;
                    }
                });
            }
            else
            {
                #region display no games info
                Label emptyListLabel = new Label()
                {
                    Text = StringPool.GetString739(),
                    AccessibleDescription = StringPool.GetString739(),
                    AccessibleName = StringPool.GetString739(),
                    Font = new Font(StringPool.GetString175(), 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                    ForeColor = Color.White,
                    Location = new Point(312, 177),
                    Size = new Size(517, 255),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Visible = true,
                };
                panel4.Controls.Add(emptyListLabel);
                #endregion
            }

            // Photos are fetched only after every card is in place. The grid shows first, and the
            // images fill in one at a time.
            await GetGamePhotos().ConfigureAwait(true);
            AttachScroll();
        }
        /// <summary>
        /// Gives the card its buy button. A logged-out user gets a login-style button. A logged-in
        /// user who does not own the game gets a free or paid variant. A user who already owns the
        /// game gets no buy button at all.
        /// </summary>
        private void CheckBuyButton(MyGameListClientDto game, BuyGameCard panel)
        {
            if (ClientInfoGatherer.GetUser() != null)
            {
                // Ownership is checked by matching the game name against the user's UserGames.
                if (!ClientInfoGatherer.GetUser().UserGames.Any(x => x.GameName == game.Name))
                {
                    // The free variant is 40 px tall with a smaller font, while the paid and login
                    // variants are 30 px tall.
                    if (game.Price == 0)
                    {
                        panel.BuyButton = new GameButton
                        {
                            GameName = game.Name,
                            BackColor = Color.FromArgb(9, 217, 170),
                            FlatAppearance = { BorderSize = 0 },
                            FlatStyle = FlatStyle.Flat,
                            Font = new Font(StringPool.GetString91(), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                            ForeColor = Color.White,
                            Location = new Point(40, 75),
                            Size = new Size(90, 40),
                            Text = StringPool.GetString274(),
                            UseVisualStyleBackColor = false,
                            Visible = false,
                            Cursor = Cursors.Hand,
                            AccessibleName = game.Name + StringPool.GetString275(),
                            AccessibleDescription = game.Name + StringPool.GetString275()
                        };
                    }
                    else
                    {
                        panel.BuyButton = new GameButton
                        {
                            GameName = game.Name,
                            BackColor = Color.FromArgb(9, 217, 170),
                            FlatAppearance = { BorderSize = 0 },
                            FlatStyle = FlatStyle.Flat,
                            Font = new Font(StringPool.GetString91(), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                            ForeColor = Color.White,
                            Location = new Point(40, 75),
                            Size = new Size(90, 30),
                            Text = StringPool.GetString276(),
                            UseVisualStyleBackColor = false,
                            Visible = false,
                            Cursor = Cursors.Hand,
                            AccessibleName = StringPool.GetString277(),
                            AccessibleDescription = StringPool.GetString277()
                        };
                    }

                    panel.BuyButton.Click += OnBuyGameClick;
                }
            }
            else
            {
                panel.BuyButton = new GameButton
                {
                    GameName = game.Name,
                    BackColor = Color.FromArgb(9, 217, 170),
                    FlatAppearance = { BorderSize = 0 },
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font(StringPool.GetString91(), 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                    ForeColor = Color.White,
                    Location = new Point(40, 75),
                    Size = new Size(90, 30),
                    Text = StringPool.GetString280(),
                    UseVisualStyleBackColor = false,
                    Visible = false,
                    Cursor = Cursors.Hand,
                    AccessibleName = StringPool.GetString118(),
                    AccessibleDescription = StringPool.GetString118()
                };
                panel.BuyButton.Click += OnBuyGameClick;
            }
            // This is reached only when the user owns the game. The details button moves up by 27
            // px, from 125 to 98, to take the empty buy-button spot.
            if (panel.BuyButton == null)
            {
                panel.DetailsButton.Top -= 27;
            }
        }
        /// <summary>
        /// Builds the nesting: shadow frame, container, photo and name label, then a hover panel
        /// over the photo that holds the two buttons. HighlightGamePanel depends on the hover panel
        /// holding only GameButtons.
        /// </summary>
        private void AddGamePanel(BuyGameCard game)
        {
            panel4.Controls.Add(game.DropShadowPanel);
            game.DropShadowPanel.Controls.Add(game.ContainerPanel);
            game.ContainerPanel.Controls.Add(game.GamePhoto);
            game.ContainerPanel.Controls.Add(game.GameNameLabel);
            game.GamePhoto.Controls.Add(game.HoverPanel);
            game.HoverPanel.Controls.Add(game.BuyButton);
            game.HoverPanel.Controls.Add(game.DetailsButton);
            game.DropShadowPanel.MouseEnter += DropShadowPanelOnMouseEnter;
            game.HoverPanel.MouseEnter += HoverPanelOnMouseEnter;
            game.DetailsButton.Click += gameDetailButtonClick;
            gamePanels.Add(game);
        }
        /// <summary>
        /// A hover only resets the previous card when the pointer has moved to a different one. The
        /// new card is then darkened and its buttons are shown.
        /// </summary>
        private void HoverPanelOnMouseEnter(object sender, EventArgs e)
        {
            if (_lastPanelHovered != (Panel)sender)
                ResetGamePanelToDefault();
            _lastPanelHovered = (Panel)sender;
            HighlightGamePanel();
        }
        /// <summary>
        /// Entering the shadow frame, panel4 or the outer panel all clear the highlight, so leaving
        /// a photo area hides its buttons.
        /// </summary>
        private void DropShadowPanelOnMouseEnter(object sender, EventArgs e)
        {
            ResetGamePanelToDefault();
        }
        /// <summary>
        /// Walks gamePanels and oyunTablosu by a shared index, which is valid because AddGamePanel
        /// added the cards in list order. Photos load one after another, and each resumes on the UI
        /// thread before it is assigned.
        /// </summary>
        private async Task GetGamePhotos()
        {
            int index = 0;
            foreach (var game in gamePanels)
            {
                Image photo = null;
                // Only games that have photos are looked up. The main photo's URL is used, and it
                // may be null when no photo is marked IsMain.
                if (oyunTablosu[index].Photos.Count != 0)
                    photo = await ImageCache.LoadPhotoAsync(oyunTablosu[index].Photos?.FirstOrDefault(x => x.IsMain)?.PhotoUrl).ConfigureAwait(true);
                // The background image is cleared so a game with no main photo shows an empty box.
                // In that case photo is null.
                game.GamePhoto.BackgroundImage = null;
                game.GamePhoto.Image = photo;
                index++;
            }
        }
        private void gameDetailButtonClick(object sender, EventArgs e)
        {
            // The game is identified by the GameName stored on the clicked button, not by its
            // position in the grid.
            FormHost.ShowForm(new GameDetailsForm(((GameButton)sender).GameName));
            ButtonHighlighter.ClearHighlight();
        }
        #region OnBuy

        /// <summary>
        /// Set by OnBuyGameClick and read by btnGirisYap_Click, so the buy click must run before
        /// the request is posted.
        /// </summary>
        private MyGameListClientDto _currentGame;
        /// <summary>
        /// Handles every buy button. A logged-out user is sent to the login form. For a free game,
        /// an existing request only triggers a warning and a refresh; otherwise a request is
        /// posted. For a paid game, a process is started.
        /// </summary>
        private async void OnBuyGameClick(object sender, EventArgs e)
        {
            // tbMail is reset on every click, so a value left from an earlier click is not sent
            // again.
            tbMail.Text = StringPool.GetString68();
            if (ClientInfoGatherer.GetUser() == null)
            {
                FormHost.ShowForm(new LoginForm(StringPool.GetString366()));
                ButtonHighlighter.ClearHighlight();
                return;
            }
            // Finds the game by the name on the clicked button, within the list shown last.
            _currentGame = oyunTablosu?.FirstOrDefault(x => x.Name == ((GameButton)sender).GameName);
            // Checks whether the user already has a request for this game name.
            var requestExist = ClientInfoGatherer.GetUser().Requests.Any(y => y.GameName == _currentGame.Name);
            if (_currentGame?.Price == 0)
            {
                if (requestExist)
                {
                    alertManager.ShowAlert(StringPool.GetString770(), ThemeColors.Warning, 5);
                    await UsersMeHelper.RefreshUsersMeAsync();
                    FormHost.RefreshForm();
                }
                else
                {
                    // tbMail is the hidden login card's text box, and here it only carries the
                    // payment code. btnGirisYap_Click is called directly, so that card is never
                    // shown.
                    tbMail.Text = StringPool.GetString771();
                    btnGirisYap_Click(sender, e);
                }
            }
            else
            {
                if (_currentGame != null)
                    Process.Start(StringPool.GetString365());
            }

        }


        /// <summary>
        /// Asks the server for _currentGame with the code in tbMail; once it is granted, the user and
        /// the page are refreshed so the card shows the game as owned.
        /// </summary>
        private async void btnGirisYap_Click(object sender, EventArgs e)
        {
            var response = await ApiHelper<string>.Post(new RequestClientDto { GameName = _currentGame.Name, PaymentCode = tbMail.Text }, "api/requests", ClientInfoGatherer.GetToken());
            // Both an HTTP 200 and a true status in the body are needed; anything else shows the
            // error alert for 5.
            if (response.Item2 == HttpStatusCode.OK && response.Item1.status)
            {
                await UsersMeHelper.RefreshUsersMeAsync();
                FormHost.RefreshForm();
            }
            else
            {
                alertManager.ShowAlert("Oyun isteğiniz alınamadı, lütfen tekrar deneyin.", ThemeColors.Danger, 5);
            }
        }

        #endregion
        /// <summary>
        /// Entering the card area outside any photo clears the current highlight.
        /// </summary>
        private void panel4_MouseEnter(object sender, EventArgs e)
        {
            ResetGamePanelToDefault();
        }
        private void newFlowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
            ResetGamePanelToDefault();
        }
        /// <summary>
        /// Darkens the hovered photo with black at alpha 100 and shows its buttons. The loop casts
        /// every child to GameButton.
        /// </summary>
        private void HighlightGamePanel()
        {
            _lastPanelHovered.BackColor = Color.FromArgb(100, 0, 0, 0);
            foreach (GameButton control in _lastPanelHovered.Controls)
            {
                control.Visible = true;
            }
        }
        /// <summary>
        /// Does nothing before the first hover; otherwise it makes the panel transparent again and
        /// hides its buttons.
        /// </summary>
        private void ResetGamePanelToDefault()
        {
            if (_lastPanelHovered is null)
                return;

            _lastPanelHovered.BackColor = Color.Transparent;
            foreach (Control control in _lastPanelHovered.Controls)
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// Ties the auto-scrolling card area to panel1 inside panel2. The designer sets these as a
        /// 17x40 block in a hidden 17x608 strip. This runs after each ShowGames call.
        /// </summary>
        private void AttachScroll()
        {
            _scrollSynchronizer.Attach(panel4, panel1, panel2);
        }
    }
}
