using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Responses;
using App;
using Bunifu.Framework.UI;
using Core.Extensions;
using Entity.Dtos;
using ICSharpCode.SharpZipLib.Zip;
using Launcher.GameCards;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Core.Enums.Enums;

namespace App.Forms
{
    public class LibraryForm : Form
    {
        #region Private Fields
        private static List<MyGameListClientDto> allGames;
        private static IEnumerable<GameEntry> installedGames;
        private static GameEntry selectedGame;
        private static AlertManager alertManager;
        private static BunifuProgressBar progressBarRef;
        private string selectedFolder;
        private string installPath;
        private static PictureBox selectedGamePhoto;
        private BackgroundWorker installWorker;
        private bool isProtectedArchive;
        private ValueTuple<APIResponse<List<MyGameListClientDto>>, HttpStatusCode> gameListResponse;
        private bool isBanKicked;
        private IContainer components;
        private CompositedGradientPanel contentPanel;
        private PictureBox topStrip;
        private RoundedPanel roundedPanel;
        private Panel scrollTrack;
        private Panel scrollThumb;
        private Timer popupTimer;
        private BunifuCards progressCard;
        private PictureBox progressGameImage;
        private Label progressStatusLabel;
        private Label progressTitleLabel;
        private BunifuProgressBar progressBar;
        private Timer progressTextTimer;
        private Panel progressStatusPanel;
        private Panel progressTitlePanel;
        private PictureBox refreshButton;
        private Label emptyListLabel;
        private PictureBox loadingPicture;
        private GameButton adsActionButton;
        private GameButtonPanel adsPanel;
        private IndexedLabel adsMessageLabel;
        private BunifuElipse elipse;
        private Panel adsHeaderPanel;
        private Label adsTitleLabel;
        private Button adsCloseButton;
        private readonly ScrollSynchronizer scrollSynchronizer = new ScrollSynchronizer(ButtonAction.None);
        private List<GameCard> gameCards = new List<GameCard>();
        private static GameButtonPanel hoveredPanel = null;
        public static bool isReady = true;
        private static LibraryForm instance = null;
        #endregion

        #region Constructors

        public LibraryForm()
        {
            InitializeComponent();

            loadingPicture.Visible = true;
            loadingPicture.Image = Resources2.loading;
        }

        public LibraryForm(bool isBanKicked = false)
        {
            InitializeComponent();

            loadingPicture.Visible = true;
            loadingPicture.Image = Resources2.loading;

            this.isBanKicked = isBanKicked;
        }
        #endregion

        private async void LibraryForm_Load(object sender, EventArgs e)
        {
            progressCard.BringToFront();
            progressBarRef = progressBar;
            alertManager = new AlertManager(roundedPanel);
            elipse.ApplyElipse(adsPanel, 10);
            elipse.ApplyElipse(adsHeaderPanel, 10);
            if (isBanKicked)
            {
                alertManager.ShowAlert(StringPool.GetString808(), ThemeColors.Info, 8);
            }

            try
            {
                GameListFilter.DisableSearch();
                Control.CheckForIllegalCrossThreadCalls = false;

                gameListResponse = await ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString809(), ClientInfoGatherer.GetToken(), true);

                allGames = gameListResponse.Item1?.data?.Where(x => !x.Name.Contains(StringPool.GetString765())).OrderBy(z => z.Name).ToList();
                GameListFilter.SetGameList(allGames);

                BuildInstalledGames();
                emptyListLabel.Visible = !installedGames.Any();

                var sorted = installedGames?.ToList();
                CreateGameCards(sorted);
                AttachScroll();
                await LoadGamePhotosAsync(sorted).ConfigureAwait(true);

                ShowAdsPanel();
                GameListFilter.EnableSearch();

                await Task.Run(() => DeleteStaleArchives());
            }
            catch { }
        }

        private void ShowAdsPanel()
        {
            if (isBanKicked || ClientInfoGatherer.GetSavedUserUnique() == ClientInfoGatherer.GetUserUnique())
            {
                return;
            }

            if (ClientInfoGatherer.GetUser().CanAutoUpdateMAC)
            {
                adsMessageLabel.AccessibleName = StringPool.GetString316();
                adsMessageLabel.AccessibleDescription = StringPool.GetString316();
                adsMessageLabel.Text = StringPool.GetString316();
                adsActionButton.Text = StringPool.GetString317();
                adsActionButton.Click += ResetMacButton_Click;
            }
            else
            {
                adsMessageLabel.AccessibleName = StringPool.GetString318();
                adsMessageLabel.AccessibleDescription = StringPool.GetString318();
                adsMessageLabel.Text = StringPool.GetString318();
                adsActionButton.Text = StringPool.GetString319();
                adsActionButton.Click += DownloadClientButton_Click;
            }
            adsPanel.Visible = true;
        }

        private static async void ResetMacButton_Click(object sender, EventArgs e)
        {
            var result = await ApiHelper<string>.Post(new ResetUser { NewMac = ClientInfoGatherer.GetUserUnique() }, StringPool.GetString810(), ClientInfoGatherer.GetToken(), false, null);
            if (result.Item2 == HttpStatusCode.OK)
            {
                await UsersMeHelper.GetUsersMeAsync();
                FormHost.RefreshForm();
            }
            else
            {
                alertManager.ShowAlert(StringPool.GetString811(), ThemeColors.Warning, 5);
            }
        }

        private static void DownloadClientButton_Click(object sender, EventArgs e)
        {
            Process.Start(StringPool.GetString320());
        }

        private void AdsCloseButton_Click(object sender, EventArgs e)
        {
            adsPanel.Visible = false;
        }

        public async void ShowGames(List<MyGameListClientDto> games)
        {
            GameListFilter.SetGameList(gameListResponse.Item1?.data?.Where(x => !x.Name.Contains(StringPool.GetString765())).OrderBy(z => z.Name).ToList());

            contentPanel.Controls.Clear();
            gameCards = new List<GameCard>();

            allGames = games?.OrderBy(z => z.Name).ToList() ?? new List<MyGameListClientDto>();

            if (allGames.Count > 0)
            {
                BuildInstalledGames();
                emptyListLabel.Visible = !installedGames.Any();

                var sorted = installedGames?.ToList();
                CreateGameCards(sorted);
                AttachScroll();
                await LoadGamePhotosAsync(sorted).ConfigureAwait(true);
            }
            else
            {
                Label EmptyLabel = new Label
                {
                    Text = StringPool.GetString739(),
                    AccessibleDescription = StringPool.GetString739(),
                    AccessibleName = StringPool.GetString739(),
                    Font = new Font(StringPool.GetString175(), 15f, FontStyle.Regular, GraphicsUnit.Point, 162),
                    ForeColor = Color.White,
                    Location = new Point(312, 177),
                    Size = new Size(517, 255),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Visible = true
                };
                contentPanel.Controls.Add(EmptyLabel);
            }
        }

        private void DeleteStaleArchives()
        {
            var folder = Directory.GetParent(Application.LocalUserAppDataPath).FullName;

            Directory.GetFiles(folder).Where(x => x.Contains(StringPool.GetString322())).ToList().ForEach(path =>
            {
                var game = installedGames.FirstOrDefault(s => path == Path.Combine(folder, s.GameListClientDto.Name.ToLower().Replace(':', '-').Trim() + StringPool.GetString322()));
                if (game == null)
                {
                    File.Delete(Path.Combine(folder, path));
                }
            });
        }

        private async void DownloadButton_Click(object sender, EventArgs e)
        {
            if (!isReady)
            {
                alertManager.ShowAlert(StringPool.GetString780(), ThemeColors.Warning, 5);
                return;
            }
            isReady = false;

            if (ClientInfoGatherer.GetSavedUserUnique() != ClientInfoGatherer.GetUserUnique())
            {
                alertManager.ShowAlert(StringPool.GetString801(), ThemeColors.Danger, 5);
                alertManager.ShowAlert(StringPool.GetString802(), ThemeColors.Danger, 5);
                alertManager.ShowAlert(StringPool.GetString803(), ThemeColors.Danger, 5);
                progressCard.Visible = false;
                isReady = true;
                return;
            }

            selectedGamePhoto = (PictureBox)((GameButton)sender).Parent.Parent;
            selectedGame = installedGames?.FirstOrDefault(x => x.GameListClientDto.Name == ((GameButton)sender).GameName);

            try
            {
                if (selectedGame != null)
                {
                    string link = Convert.FromBase64String(selectedGame.GameListClientDto.DownloadLink).FromByteArray<string>();
                    isProtectedArchive = link.Contains(StringPool.GetString804()) || link.Contains(StringPool.GetString805());
                }
            }
            catch
            {
                alertManager.ShowAlert(StringPool.GetString806(), ThemeColors.Danger, 5);
                isReady = true;
                return;
            }

            if (!await PickInstallFolderAsync(sender))
            {
                isReady = true;
                return;
            }

            progressCard.Visible = false;
            Updater.Alert = alertManager;
            Updater.PopupForm = new SplashForm(selectedGamePhoto.Image, ((GameButton)sender).GameName);
            Updater.PopupForm.Owner = this;
            Updater.PopupForm.Show();
            Updater.DownloadGameAsync();
            popupTimer.Start();
        }

        private async Task<bool> PickInstallFolderAsync(object sender)
        {
            GameButtonBinder.Initialize((GameButtonPanel)((GameButton)sender).Parent, selectedGame);
            progressTitleLabel.Text = selectedGame?.GameListClientDto.Name;
            progressBar.Value = 0;
            progressCard.Visible = true;
            progressGameImage.Image = selectedGamePhoto.Image;
            progressGameImage.SizeMode = PictureBoxSizeMode.Zoom;
            progressStatusLabel.Text = StringPool.GetString793();

            using (var dialog = new CommonOpenFileDialog())
            {
                dialog.IsFolderPicker = true;
                dialog.EnsurePathExists = true;
                dialog.DefaultFileName = StringPool.GetString794();
                dialog.Title = StringPool.GetString795();

                await Task.Run(() => System.Threading.Thread.Sleep(550));

                if (dialog.ShowDialog() == CommonFileDialogResult.Ok && !string.IsNullOrWhiteSpace(dialog.FileName))
                {
                    bool isFileExists = false;
                    string gameFileDownloadPath = StringPool.GetString68();

                    try
                    {
                        var subDirectories = GameButtonBinder.Game.GameListClientDto.SubDirectory == null ? new[] { StringPool.GetString68() } : GameButtonBinder.Game.GameListClientDto.SubDirectory.Split(new char[] { '|' });

                        foreach (var subDirectory in subDirectories)
                        {
                            gameFileDownloadPath = Path.Combine(dialog.FileName, subDirectory);
                            selectedFolder = dialog.FileName;

                            var exeNames = GameButtonBinder.Game.GameListClientDto.ExeName.Split(new char[] { '|' });
                            foreach (var exeName in exeNames)
                            {
                                var gameFile = Path.Combine(gameFileDownloadPath, exeName ?? StringPool.GetString68());

                                if (Directory.Exists(gameFile))
                                {
                                    if (!Directory.Exists(gameFileDownloadPath) || !Directory.Exists(gameFile))
                                        continue;

                                    installPath = Path.GetDirectoryName(gameFile);
                                    isFileExists = true;
                                    break;
                                }
                                if (Directory.Exists(gameFileDownloadPath) && File.Exists(gameFile))
                                {
                                    installPath = Path.GetDirectoryName(gameFile);
                                    isFileExists = true;
                                    break;
                                }
                            }
                            if (isFileExists)
                            {
                                GameButtonBinder.Game.UserGameClientDto.Path = installPath;
                                break;
                            }
                        }
                    }
                    catch
                    {
                        alertManager.ShowAlert(StringPool.GetString796(), ThemeColors.Danger, 5);
                        progressCard.Visible = false;
                        isReady = true;
                        return false;
                    }

                    if (isFileExists)
                    {
                        int pax = 0;
                        try
                        {
                            if (File.Exists(Path.Combine(gameFileDownloadPath, StringPool.GetString88())))
                            {
                                alertManager.ShowAlert(StringPool.GetString797(), ThemeColors.Danger, 5);
                                isReady = true;

                                StartButton_Click(null, null);
                                progressCard.Visible = false;
                                return false;
                            }

                            progressBar.Value = 0;

                            installWorker = new BackgroundWorker();
                            installWorker.DoWork += InstallWorker_DoWork;
                            installWorker.RunWorkerCompleted += InstallWorker_RunWorkerCompleted;
                            return true;
                        }
                        catch (Exception)
                        {
                            alertManager.ShowAlert(StringPool.GetString798() + pax, ThemeColors.Danger, 5);
                            progressCard.Visible = false;
                            isReady = true;
                            return false;
                        }
                    }

                    alertManager.ShowAlert(StringPool.GetString796(), ThemeColors.Danger, 5);
                    progressCard.Visible = false;
                    isReady = true;
                    return false;
                }

                alertManager.ShowAlert(StringPool.GetString799(), ThemeColors.Danger, 5);
                progressCard.Visible = false;
                isReady = true;
                return false;
            }
        }

        private async void InstallWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                    throw e.Error;
                string archivePath = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, GameButtonBinder.Game.GameListClientDto.Name.ToLower().Replace(':', '-').Trim() + StringPool.GetString322());

                using var process = Process.Start(new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true,
                    FileName = StringPool.GetString812(),
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Arguments = StringPool.GetString813() + selectedFolder + StringPool.GetString814()
                });
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                }

                if (GameButtonBinder.Game.GameListClientDto.installationInstructions != null && GameButtonBinder.Game.GameListClientDto.installationInstructions != StringPool.GetString68())
                {
                    File.WriteAllText(Path.Combine(installPath, StringPool.GetString815()), GameButtonBinder.Game.GameListClientDto.installationInstructions);
                }

                ProcessStartInfo setupInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = installPath
                };
                setupInfo.FileName = Path.Combine(installPath, GameButtonBinder.Game.GameListClientDto.ProcessName != null ? GameButtonBinder.Game.GameListClientDto.ProcessName : StringPool.GetString68());
                setupInfo.CreateNoWindow = true;

                using var setup = Process.Start(setupInfo);
                setup?.WaitForExit();

                File.Delete(archivePath);

                GameButtonBinder.Game.UserGameClientDto.State = (short)GameState.OnInstalled;

                HideHoverButtons();
                GameButtonBinder.RefreshButtons();
                alertManager.ShowAlert(StringPool.GetString816(), ThemeColors.Success, 5);
                progressCard.Visible = false;
                isReady = true;

                await SaveUserGameAsync(GameButtonBinder.Game.UserGameClientDto);
            }
            catch (Exception)
            {
                alertManager.ShowAlert(StringPool.GetString798(), ThemeColors.Danger, 5);
                progressCard.Visible = false;
                isReady = true;
            }
        }

        private void InstallWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke(new MethodInvoker(() =>
            {
                progressCard.Visible = true;
                progressStatusLabel.Text = StringPool.GetString321();
                progressTextTimer.Start();
            }));

            string archivePath = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, GameButtonBinder.Game.GameListClientDto.Name.ToLower().Replace(':', '-').Trim() + StringPool.GetString322());

            ExtractArchive(archivePath, installPath);
            Invoke(new MethodInvoker(() => progressCard.Visible = false));
        }

        private void ExtractArchive(string location, string pathDb)
        {
            Invoke(new MethodInvoker(() => progressBar.Value = 0));
            FastZip fastZip = new FastZip();

            Invoke(new MethodInvoker(() => progressBar.Value = 10));

            if (isProtectedArchive)
                fastZip.Password = StringPool.GetString323();

            Invoke(new MethodInvoker(() => progressBar.Value = 30));
            fastZip.ExtractZip(location, pathDb, FastZip.Overwrite.Always, null, null, null, true, false);
            Invoke(new MethodInvoker(() => progressBar.Value = 100));
        }

        private async void StartButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isReady)
                {
                    alertManager.ShowAlert(StringPool.GetString780(), ThemeColors.Warning, 5);
                    return;
                }
                isReady = false;
                alertManager.ShowTimedAlert(StringPool.GetString800(), ThemeColors.Info);

                if (sender != null)
                {
                    selectedGame = installedGames.FirstOrDefault(x => x.GameListClientDto.Name == ((GameButton)sender).GameName);
                    GameButtonBinder.Initialize((GameButtonPanel)((GameButton)sender).Parent, selectedGame);
                }

                if (selectedGame != null)
                {
                    if (await RunInstallerAsync(Path.Combine(selectedGame.UserGameClientDto.Path, StringPool.GetString88())))
                    {
                        GameButtonBinder.Game.UserGameClientDto.State = (short)GameState.NotDownloaded;
                        GameButtonBinder.RefreshButtons();
                        await SaveUserGameAsync(GameButtonBinder.Game.UserGameClientDto);
                    }
                    alertManager.RemoveFirstShortAlert();
                    HideHoverButtons();
                }
                isReady = true;
            }
            catch
            {
                alertManager.ShowAlert(StringPool.GetString807(), ThemeColors.Danger, 5);
                isReady = true;
            }
        }

        private async Task<bool> RunInstallerAsync(string filePath)
        {
            var startInfo = new ProcessStartInfo()
            {
                WorkingDirectory = Path.GetDirectoryName(filePath),
                UseShellExecute = false,
                FileName = filePath
            };

            try
            {
                using var process = Process.Start(startInfo);
                process?.WaitForExit();
                if (process == null || !process.HasExited)
                {
                    return false;
                }

                await Task.Delay(500);

                if (!File.Exists(Path.Combine(GameButtonBinder.Game.UserGameClientDto.Path, StringPool.GetString88())))
                {
                    alertManager.ShowAlert(StringPool.GetString773(), ThemeColors.Success, 5);
                    return true;
                }
                alertManager.ShowAlert(StringPool.GetString807(), ThemeColors.Danger, 5);
                return false;
            }
            catch
            {
                alertManager.ShowAlert(StringPool.GetString807(), ThemeColors.Danger, 5);
                return false;
            }
        }

        private void DetailsButton_Click(object sender, EventArgs e)
        {
            FormHost.ShowForm(new GameDetailsForm(((GameButton)sender).GameName));
            ButtonHighlighter.ClearHighlight();
        }

        private async Task SaveUserGameAsync(UserGameClientDto userGame)
        {
            try
            {
                userGame.DownloadMAC = ClientInfoGatherer.GetUser().MACAddress;
                List<UserGameClientDto> userGames = new List<UserGameClientDto>();
                userGames.Add(userGame);

                var result = await ApiHelper<string>.Put(userGames, StringPool.GetString817(), ClientInfoGatherer.GetToken(), true);
                if (result.Item2 == HttpStatusCode.OK)
                {
                    if (result.Item1.status)
                    {
                        await RefreshCurrentUserAsync();
                    }
                    else
                    {
                        alertManager.ShowAlert(StringPool.GetString818(), ThemeColors.Danger, 5);
                    }
                }
            }
            catch
            {
                alertManager.ShowAlert(StringPool.GetString819(), ThemeColors.Danger, 5);
            }
        }

        public static async Task RefreshCurrentUserAsync()
        {
            try
            {
                await ClientInfoGatherer.GetUpdateUserInfo();
                BuildInstalledGames();
                selectedGame = installedGames.FirstOrDefault(x => x.GameListClientDto.Name == selectedGame.GameListClientDto.Name);
            }
            catch
            {
            }
        }

        public static void BuildInstalledGames()
        {
            try
            {
                installedGames = allGames.Join(ClientInfoGatherer.GetUser()?.UserGames, x => x.Name, y => y.GameName, (x, y) => new { game = x, userGame = y })
               .Where(x => x.userGame.GameName == x.game.Name)
               .Select(x => new GameEntry() { UserGameClientDto = x.userGame, GameListClientDto = x.game });
            }
            catch
            {
                installedGames = new List<GameEntry>();
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            alertManager.ShowAlert(StringPool.GetString324(), ThemeColors.Info, 5);
            FormHost.RefreshForm();
        }

        private void CreateGameCards(List<GameEntry> games)
        {
            try
            {
                int column = 0; int row = 0;
                games?.ForEach(item =>
                {
                    GameCard card = new GameCard(item, column, row);

                    SetActiveButton(item.UserGameClientDto.State, card);
                    card.HoverPanel.DetailsButton = card.DetailsButton;
                    RegisterCardEvents(card);
                    card.HoverPanel?.ArrangeButtons();
                    AddCardControls(card);
                    gameCards.Add(card);
                    if (++column == 6)
                    {
                        row++;
                        column = 0;
                    }
                });
                loadingPicture.Visible = false;
            }
            catch { }
        }

        private void RegisterCardEvents(GameCard card)
        {
            card.DropShadowPanel.MouseEnter += new EventHandler(DropShadowPanel_MouseEnter);
            card.HoverPanel.MouseEnter += new EventHandler(HoverPanel_MouseEnter);
            card.DetailsButton.Click += DetailsButton_Click;
            card.StartButton.Click += StartButton_Click;
            card.DownloadAndSetupButton.Click += DownloadButton_Click;
            card.ReDownloadButton.Click += DownloadButton_Click;
            card.UpdateButton.Click += DownloadButton_Click;
        }

        private static void SetActiveButton(short state, GameCard card)
        {
            try
            {
                switch (state)
                {
                    case (short)GameState.NotDownloaded:
                        {
                            card.HoverPanel.ActiveButton = card.DownloadAndSetupButton;
                            break;
                        }
                    case (short)GameState.OnDownloading:
                        {
                            card.HoverPanel.ActiveButton = card.DownloadAndSetupButton;
                            break;
                        }
                    case (short)GameState.OnInstalled:
                        {
                            if (File.Exists(Path.Combine(card.Game.UserGameClientDto.Path, StringPool.GetString88())))
                            {
                                card.HoverPanel.ActiveButton = card.StartButton;
                            }
                            card.HoverPanel.ReDownloadButton = card.ReDownloadButton;
                            break;
                        }
                    case (short)GameState.NeedAnUpdate:
                        {
                            card.HoverPanel.ActiveButton = card.UpdateButton;
                            break;
                        }
                    default:
                        break;
                }
            }
            catch { }
        }

        private void DropShadowPanel_MouseEnter(object sender, EventArgs e)
        {
            HideHoverButtons();
        }

        private void AddCardControls(GameCard card)
        {
            contentPanel.Controls.Add(card.DropShadowPanel);
            card.DropShadowPanel.Controls.Add(card.ContainerPanel);
            card.ContainerPanel.Controls.Add(card.GamePhoto);
            card.ContainerPanel.Controls.Add(card.GameNameLabel);
            card.GamePhoto.Controls.Add(card.HoverPanel);

            card.HoverPanel.Controls.Add(card.DownloadAndSetupButton);
            card.HoverPanel.Controls.Add(card.ReDownloadButton);
            card.HoverPanel.Controls.Add(card.StartButton);
            card.HoverPanel.Controls.Add(card.DetailsButton);
            card.HoverPanel.Controls.Add(card.UpdateButton);
        }

        private async Task LoadGamePhotosAsync(List<GameEntry> games)
        {
            try
            {
                int index = 0;
                foreach (var item in gameCards)
                {
                    var photo = games[index].GameListClientDto.Photos?.FirstOrDefault(x => x.IsMain)?.PhotoUrl;
                    Image gamePhoto = await ImageCache.LoadPhotoAsync(photo).ConfigureAwait(true);
                    item.GamePhoto.BackgroundImage = null;
                    item.GamePhoto.Image = gamePhoto;
                    index++;
                }
            }
            catch
            {
            }
        }

        private void HoverPanel_MouseEnter(object sender, EventArgs e)
        {
            if (hoveredPanel != (GameButtonPanel)sender)
                HideHoverButtons();
            hoveredPanel = (GameButtonPanel)sender;
            ShowHoverButtons();
        }

        private void ContentPanel_MouseEnter(object sender, EventArgs e)
        {
            HideHoverButtons();
        }

        private void RoundedPanel_MouseEnter(object sender, EventArgs e)
        {
            HideHoverButtons();
        }

        private void ShowHoverButtons()
        {
            hoveredPanel.BackColor = Color.FromArgb(100, 0, 0, 0);
            if (hoveredPanel.ActiveButton != null)
                hoveredPanel.ActiveButton.Visible = true;
            if (hoveredPanel.ReDownloadButton != null)
                hoveredPanel.ReDownloadButton.Visible = true;
            hoveredPanel.DetailsButton.Visible = true;
        }

        public static void HideHoverButtons()
        {
            if (hoveredPanel != null)
            {
                hoveredPanel.BackColor = Color.Transparent;
                foreach (Control control in hoveredPanel.Controls)
                {
                    control.Visible = false;
                }
                if (hoveredPanel.ReDownloadButton != null)
                    hoveredPanel.ReDownloadButton.Visible = false;
                hoveredPanel.DetailsButton.Visible = false;
            }
        }

        private void AttachScroll()
        {
            scrollSynchronizer.Attach(contentPanel, scrollThumb, scrollTrack);
        }

        private void PopupTimer_Tick(object sender, EventArgs e)
        {
            if (Updater.PopupForm.IsDisposed)
            {
                HideHoverButtons();
                popupTimer.Stop();
                var (text, color) = Updater.notification;
                alertManager.ShowAlert(text, color, 5);

                if (text == StringPool.GetString80())
                {
                    installWorker.RunWorkerAsync();
                    return;
                }
                isReady = true;
            }
        }

        private void ProgressTextTimer_Tick(object sender, EventArgs e)
        {
            if (progressBar.Value >= 100)
            {
                HideHoverButtons();
                progressTextTimer.Stop();
                return;
            }

            if (progressStatusLabel.Text.Contains(StringPool.GetString325()))
            {
                progressStatusLabel.Text = StringPool.GetString321();
                return;
            }
            progressStatusLabel.Text += StringPool.GetString326();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LibraryForm));
            topStrip = new PictureBox();
            popupTimer = new Timer(components);
            progressTextTimer = new Timer(components);
            elipse = new BunifuElipse(components);
            roundedPanel = new RoundedPanel();
            refreshButton = new PictureBox();
            scrollTrack = new Panel();
            scrollThumb = new Panel();
            contentPanel = new CompositedGradientPanel();
            adsPanel = new GameButtonPanel();
            adsHeaderPanel = new Panel();
            adsTitleLabel = new Label();
            adsCloseButton = new Button();
            adsMessageLabel = new IndexedLabel();
            adsActionButton = new GameButton();
            loadingPicture = new PictureBox();
            emptyListLabel = new Label();
            progressCard = new BunifuCards();
            progressTitlePanel = new Panel();
            progressTitleLabel = new Label();
            progressStatusPanel = new Panel();
            progressStatusLabel = new Label();
            progressBar = new BunifuProgressBar();
            progressGameImage = new PictureBox();
            ((ISupportInitialize)topStrip).BeginInit();
            roundedPanel.SuspendLayout();
            ((ISupportInitialize)refreshButton).BeginInit();
            scrollTrack.SuspendLayout();
            contentPanel.SuspendLayout();
            adsPanel.SuspendLayout();
            adsHeaderPanel.SuspendLayout();
            ((ISupportInitialize)loadingPicture).BeginInit();
            progressCard.SuspendLayout();
            progressTitlePanel.SuspendLayout();
            progressStatusPanel.SuspendLayout();
            ((ISupportInitialize)progressGameImage).BeginInit();
            SuspendLayout();
            // 
            // topStrip
            // 
            topStrip.BackColor = Color.Transparent;
            topStrip.BackgroundImageLayout = ImageLayout.Zoom;
            topStrip.Location = new Point(0, 0);
            topStrip.Margin = new Padding(0);
            topStrip.Name = StringPool.GetString184();
            topStrip.Size = new Size(1240, 10);
            topStrip.TabIndex = 8;
            topStrip.TabStop = false;
            // 
            // popupTimer
            // 
            popupTimer.Interval = 500;
            popupTimer.Tick += new EventHandler(PopupTimer_Tick);
            // 
            // progressTextTimer
            // 
            progressTextTimer.Interval = 300;
            progressTextTimer.Tick += new EventHandler(ProgressTextTimer_Tick);
            // 
            // elipse
            // 
            elipse.ElipseRadius = 5;
            elipse.TargetControl = this;
            // 
            // roundedPanel
            // 
            roundedPanel.BackColor = Color.FromArgb(31, 31, 31);
            roundedPanel.BorderColor = Color.FromArgb(31, 31, 31);
            roundedPanel.Controls.Add(refreshButton);
            roundedPanel.Controls.Add(scrollTrack);
            roundedPanel.Controls.Add(contentPanel);
            roundedPanel.Controls.Add(progressCard);
            roundedPanel.Location = new Point(20, 20);
            roundedPanel.Margin = new Padding(0);
            roundedPanel.Name = StringPool.GetString186();
            roundedPanel.Radius = 20;
            roundedPanel.Size = new Size(1200, 628);
            roundedPanel.TabIndex = 7;
            roundedPanel.Thickness = 1f;
            roundedPanel.MouseEnter += new EventHandler(RoundedPanel_MouseEnter);
            // 
            // refreshButton
            // 
            refreshButton.AccessibleDescription = StringPool.GetString300();
            refreshButton.AccessibleName = StringPool.GetString301();
            refreshButton.BackColor = Color.Transparent;
            refreshButton.BackgroundImage = (Image)resources.GetObject(StringPool.GetString327());
            refreshButton.BackgroundImageLayout = ImageLayout.Zoom;
            refreshButton.Location = new Point(3, 3);
            refreshButton.Name = StringPool.GetString120();
            refreshButton.Size = new Size(34, 34);
            refreshButton.TabIndex = 12;
            refreshButton.TabStop = false;
            refreshButton.Click += new EventHandler(RefreshButton_Click);
            // 
            // scrollTrack
            // 
            scrollTrack.BackColor = Color.FromArgb(25, 25, 25);
            scrollTrack.Controls.Add(scrollThumb);
            scrollTrack.Location = new Point(1153, 10);
            scrollTrack.Margin = new Padding(0);
            scrollTrack.Name = StringPool.GetString180();
            scrollTrack.Size = new Size(17, 608);
            scrollTrack.TabIndex = 6;
            scrollTrack.Visible = false;
            // 
            // scrollThumb
            // 
            scrollThumb.BackColor = Color.FromArgb(45, 45, 45);
            scrollThumb.Location = new Point(0, 0);
            scrollThumb.Margin = new Padding(0);
            scrollThumb.Name = StringPool.GetString181();
            scrollThumb.Size = new Size(17, 40);
            scrollThumb.TabIndex = 5;
            // 
            // contentPanel
            // 
            contentPanel.AutoScroll = true;
            contentPanel.BackgroundImage = (Image)resources.GetObject(StringPool.GetString279());
            contentPanel.BackgroundImageLayout = ImageLayout.Stretch;
            contentPanel.Controls.Add(adsPanel);
            contentPanel.Controls.Add(loadingPicture);
            contentPanel.Controls.Add(emptyListLabel);
            contentPanel.GradientBottomLeft = Color.FromArgb(31, 31, 31);
            contentPanel.GradientBottomRight = Color.FromArgb(31, 31, 31);
            contentPanel.GradientTopLeft = Color.FromArgb(31, 31, 31);
            contentPanel.GradientTopRight = Color.FromArgb(31, 31, 31);
            contentPanel.Location = new Point(30, 10);
            contentPanel.Margin = new Padding(0);
            contentPanel.Name = StringPool.GetString208();
            contentPanel.Quality = 10;
            contentPanel.Size = new Size(1140, 608);
            contentPanel.TabIndex = 0;
            contentPanel.MouseEnter += new EventHandler(ContentPanel_MouseEnter);
            // 
            // adsPanel
            // 
            adsPanel.ActiveButton = null;
            adsPanel.BackColor = Color.FromArgb(40, 40, 40);
            adsPanel.Controls.Add(adsHeaderPanel);
            adsPanel.Controls.Add(adsMessageLabel);
            adsPanel.Controls.Add(adsActionButton);
            adsPanel.DetailsButton = null;
            adsPanel.Location = new Point(412, 89);
            adsPanel.Name = StringPool.GetString328();
            adsPanel.ReDownloadButton = null;
            adsPanel.Size = new Size(370, 340);
            adsPanel.TabIndex = 16;
            adsPanel.Visible = false;
            // 
            // adsHeaderPanel
            // 
            adsHeaderPanel.BackColor = Color.FromArgb(35, 35, 35);
            adsHeaderPanel.Controls.Add(adsTitleLabel);
            adsHeaderPanel.Controls.Add(adsCloseButton);
            adsHeaderPanel.Location = new Point(0, 0);
            adsHeaderPanel.Name = StringPool.GetString329();
            adsHeaderPanel.Size = new Size(370, 36);
            adsHeaderPanel.TabIndex = 18;
            // 
            // adsTitleLabel
            // 
            adsTitleLabel.AutoSize = true;
            adsTitleLabel.Font = new Font(StringPool.GetString91(), 15f);
            adsTitleLabel.ForeColor = Color.Khaki;
            adsTitleLabel.Location = new Point(149, 5);
            adsTitleLabel.Name = StringPool.GetString129();
            adsTitleLabel.Size = new Size(71, 25);
            adsTitleLabel.TabIndex = 5;
            adsTitleLabel.Text = StringPool.GetString330();
            // 
            // adsCloseButton
            // 
            adsCloseButton.AccessibleDescription = StringPool.GetString154();
            adsCloseButton.AccessibleName = StringPool.GetString154();
            adsCloseButton.BackgroundImage = Resources2.kapat_buton_normal;
            adsCloseButton.BackgroundImageLayout = ImageLayout.Zoom;
            adsCloseButton.FlatAppearance.BorderSize = 0;
            adsCloseButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
            adsCloseButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            adsCloseButton.FlatStyle = FlatStyle.Flat;
            adsCloseButton.Location = new Point(336, 9);
            adsCloseButton.Margin = new Padding(0);
            adsCloseButton.Name = StringPool.GetString171();
            adsCloseButton.Size = new Size(30, 20);
            adsCloseButton.TabIndex = 3;
            adsCloseButton.UseVisualStyleBackColor = true;
            adsCloseButton.Click += new EventHandler(AdsCloseButton_Click);
            // 
            // adsMessageLabel
            // 
            adsMessageLabel.Font = new Font(StringPool.GetString91(), 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            adsMessageLabel.ForeColor = Color.White;
            adsMessageLabel.Index = 0;
            adsMessageLabel.Location = new Point(10, 39);
            adsMessageLabel.Name = StringPool.GetString331();
            adsMessageLabel.Size = new Size(350, 261);
            adsMessageLabel.TabIndex = 16;
            adsMessageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // adsActionButton
            // 
            adsActionButton.BackColor = Color.FromArgb(70, 180, 70);
            adsActionButton.FlatAppearance.BorderSize = 0;
            adsActionButton.FlatStyle = FlatStyle.Flat;
            adsActionButton.Font = new Font(StringPool.GetString91(), 15f, FontStyle.Bold, GraphicsUnit.Point, 0);
            adsActionButton.ForeColor = Color.White;
            adsActionButton.GameName = null;
            adsActionButton.Location = new Point(0, 303);
            adsActionButton.Name = StringPool.GetString332();
            adsActionButton.Size = new Size(370, 37);
            adsActionButton.TabIndex = 15;
            adsActionButton.UseVisualStyleBackColor = false;
            // 
            // loadingPicture
            // 
            loadingPicture.Location = new Point(520, 254);
            loadingPicture.Name = StringPool.GetString37();
            loadingPicture.Size = new Size(100, 100);
            loadingPicture.TabIndex = 13;
            loadingPicture.TabStop = false;
            // 
            // emptyListLabel
            // 
            emptyListLabel.AccessibleDescription = StringPool.GetString333();
            emptyListLabel.AccessibleName = StringPool.GetString333();
            emptyListLabel.Font = new Font(StringPool.GetString91(), 15f, FontStyle.Regular, GraphicsUnit.Point, 162);
            emptyListLabel.ForeColor = Color.White;
            emptyListLabel.Location = new Point(312, 177);
            emptyListLabel.Name = StringPool.GetString334();
            emptyListLabel.Size = new Size(517, 255);
            emptyListLabel.TabIndex = 12;
            emptyListLabel.Text = StringPool.GetString335();
            emptyListLabel.TextAlign = ContentAlignment.MiddleCenter;
            emptyListLabel.Visible = false;
            // 
            // progressCard
            // 
            progressCard.BackColor = Color.FromArgb(40, 40, 40);
            progressCard.BorderRadius = 20;
            progressCard.BottomSahddow = false;
            progressCard.color = Color.FromArgb(40, 40, 40);
            progressCard.Controls.Add(progressTitlePanel);
            progressCard.Controls.Add(progressStatusPanel);
            progressCard.Controls.Add(progressBar);
            progressCard.Controls.Add(progressGameImage);
            progressCard.LeftSahddow = false;
            progressCard.Location = new Point(340, 187);
            progressCard.Name = StringPool.GetString336();
            progressCard.RightSahddow = false;
            progressCard.ShadowDepth = 0;
            progressCard.Size = new Size(520, 255);
            progressCard.TabIndex = 11;
            progressCard.Visible = false;
            // 
            // progressTitlePanel
            // 
            progressTitlePanel.Controls.Add(progressTitleLabel);
            progressTitlePanel.Location = new Point(200, 15);
            progressTitlePanel.Name = StringPool.GetString337();
            progressTitlePanel.Size = new Size(297, 79);
            progressTitlePanel.TabIndex = 12;
            // 
            // progressTitleLabel
            // 
            progressTitleLabel.Font = new Font(StringPool.GetString91(), 13f, FontStyle.Regular, GraphicsUnit.Point, 162);
            progressTitleLabel.ForeColor = Color.White;
            progressTitleLabel.Location = new Point(0, 0);
            progressTitleLabel.Name = StringPool.GetString92();
            progressTitleLabel.Size = new Size(297, 79);
            progressTitleLabel.TabIndex = 3;
            progressTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressStatusPanel
            // 
            progressStatusPanel.Controls.Add(progressStatusLabel);
            progressStatusPanel.Location = new Point(200, 140);
            progressStatusPanel.Name = StringPool.GetString338();
            progressStatusPanel.Size = new Size(297, 60);
            progressStatusPanel.TabIndex = 7;
            // 
            // progressStatusLabel
            // 
            progressStatusLabel.Font = new Font(StringPool.GetString91(), 13f, FontStyle.Regular, GraphicsUnit.Point, 162);
            progressStatusLabel.ForeColor = Color.White;
            progressStatusLabel.Location = new Point(0, 0);
            progressStatusLabel.Name = StringPool.GetString94();
            progressStatusLabel.Size = new Size(297, 60);
            progressStatusLabel.TabIndex = 4;
            progressStatusLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            progressBar.BackColor = Color.Silver;
            progressBar.BorderRadius = 5;
            progressBar.Location = new Point(200, 230);
            progressBar.Margin = new Padding(4);
            progressBar.MaximumValue = 100;
            progressBar.Name = StringPool.GetString339();
            progressBar.ProgressColor = Color.FromArgb(11, 212, 166);
            progressBar.Size = new Size(297, 10);
            progressBar.TabIndex = 6;
            progressBar.Value = 0;
            // 
            // progressGameImage
            // 
            progressGameImage.Location = new Point(16, 15);
            progressGameImage.Margin = new Padding(0);
            progressGameImage.Name = StringPool.GetString340();
            progressGameImage.Size = new Size(170, 225);
            progressGameImage.TabIndex = 5;
            progressGameImage.TabStop = false;
            // 
            // LibraryForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources2.Background;
            ClientSize = new Size(1240, 668);
            Controls.Add(topStrip);
            Controls.Add(roundedPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringPool.GetString341();
            Text = StringPool.GetString341();
            Load += new EventHandler(LibraryForm_Load);
            ((ISupportInitialize)topStrip).EndInit();
            roundedPanel.ResumeLayout(false);
            ((ISupportInitialize)refreshButton).EndInit();
            scrollTrack.ResumeLayout(false);
            contentPanel.ResumeLayout(false);
            adsPanel.ResumeLayout(false);
            adsHeaderPanel.ResumeLayout(false);
            adsHeaderPanel.PerformLayout();
            ((ISupportInitialize)loadingPicture).EndInit();
            progressCard.ResumeLayout(false);
            progressTitlePanel.ResumeLayout(false);
            progressStatusPanel.ResumeLayout(false);
            ((ISupportInitialize)progressGameImage).EndInit();
            ResumeLayout(false);
        }
    }
}
