/*
 * Gives a WinForms client shared static helpers: photo loading with a memory and disk cache,
 * hosting one child form at a time inside a panel, choosing game hover buttons by download state,
 * filtering a game list, sliding picture tiles five at a time, highlighting buttons and switching
 * signed-in panels with a timed sign-out. Every class keeps its state in static fields that its
 * setter or initializer calls fill. Those calls must run before the methods that read the fields.
 * The fields hold the caller's objects as given, not copies.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core.Extensions;
using Resources = App.Resources;
using Anonymous.FormsCrossCutting.Enums;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.FormsCrossCutting.Helpers;
using Bunifu.Framework.UI;

namespace App.Forms
{
    public static class ImageCache
    {
        /// <summary>
        /// Memory cache for the session, keyed only by the file name taken from the URL path, so
        /// two URLs ending in the same file name share one entry.
        /// </summary>
        private static readonly System.Collections.Generic.List<ProfileRecord> LoadedPhotos = new System.Collections.Generic.List<ProfileRecord>();

        /// <summary>
        /// Looks in memory first, then uses or fills the disk folder when caching is on, or
        /// downloads straight into memory when it is off. An empty or whitespace URL returns null
        /// without any lookup.
        /// </summary>
        public static async Task<System.Drawing.Image> LoadPhotoAsync(string url)
        {
            if (url.IsNullOrEmptyOrWhiteSpace())
                return null;
            System.Drawing.Image bitmap = null;
            // The parent of LocalUserAppDataPath drops its last segment, the product version, so
            // the cache folder is the same across versions.
            string downloadPath = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, Resources.AnonymousClientFolderName);
            var fileName = Path.GetFileName(new System.Uri(url).LocalPath);

            var localPhoto = LoadedPhotos.FirstOrDefault(p => p.PhotoPath == fileName);
            if (localPhoto != null)
                return localPhoto.Photo;
            if (AppSettings.Default.IsCaching)
            {
                try
                {
                    var filePath = Path.Combine(downloadPath, fileName);
                    if (!Directory.Exists(downloadPath))
                        Directory.CreateDirectory(downloadPath);
                    // A download happens only when no file of that name exists yet, so CreateNew
                    // below does not meet an existing file.
                    if (!File.Exists(filePath))
                        using (var client = new HttpClient())
                        {
                            var response = await client.GetAsync(url);
                            // A failed HTTP status returns null and stores nothing, so the next
                            // call tries the download again.
                            if (!response.IsSuccessStatusCode)
                                return null;
                            using (var fileStream = new FileStream(filePath, FileMode.CreateNew))
                                await response.Content.CopyToAsync(fileStream);
                        }
                    // The image is read from the file's bytes, so the file is not kept locked while
                    // the image lives. These images stay in LoadedPhotos for the whole session.
                    bitmap = System.Drawing.Image.FromStream(new MemoryStream(File.ReadAllBytes(filePath)));
                    LoadedPhotos.Add(new ProfileRecord { Photo = bitmap, PhotoPath = fileName });
                }
                catch
                {
                }

                // Any exception in the block above is swallowed, and bitmap is then still null, or
                // the image already made, so the caller gets null rather than an error.
                return bitmap;
            }
            else
                using (var client = new WebClient())
                {
                    // With caching off, the image is read from the downloaded bytes and nothing is
                    // written to disk. Errors here are not caught and reach the caller.
                    var stream = new MemoryStream(await client.DownloadDataTaskAsync(url));
                    bitmap = System.Drawing.Image.FromStream(stream);
                    LoadedPhotos.Add(new ProfileRecord { Photo = bitmap, PhotoPath = fileName });
                }

            return bitmap;
        }

        /// <summary>
        /// The file sizes are summed on a pool thread through Task.Run, so a large folder does not
        /// block the UI thread. The await returns before the total is read.
        /// </summary>
        public static async Task<string> GetCacheSizeAsync()
        {
            var downloadPath = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, Resources.AnonymousClientFolderName);
            long totalBytes = 0L;
            if (Directory.Exists(downloadPath))
            {
                var directory = new DirectoryInfo(downloadPath);
                await Task.Run(() =>
                {
                    foreach (var file in directory.GetFiles(Resources.FileExtensionForAll, SearchOption.AllDirectories))
                        totalBytes += file.Length;
                });

                // For example 1,572,864 bytes / 1024 / 1024 = 1.5, so the result is "1.5" followed
                // by the megabyte suffix. The value is rounded to two decimals.
                return Math.Round(totalBytes / 1024f / 1024f, 2) + Resources.MegaByteLetter;
            }

            // A missing folder gives the fixed empty-size text instead of a computed zero.
            return Resources.EmptyMB;
        }

        public static void ClearCache()
        {
            // Deletion is refused while caching is on.
            if (!AppSettings.Default.IsCaching)
            {
                // Only the disk folder and its subfolders are deleted. Images already in
                // LoadedPhotos stay in memory, and LoadPhotoAsync keeps returning them.
                string path = Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, Resources.AnonymousClientFolderName);
                if (Directory.Exists(path))
                    Directory.Delete(path, true);
            }
            else
            {
                MessageBox.Show(Resources.CannotClearCache);
            }
        }
    }

    public static class FormHost
    {
        /// <summary>
        /// The form shown in the panel. The dashboard is hidden rather than closed, so it can be
        /// shown again.
        /// </summary>
        private static Form _activeForm;
        private static Panel _panel;

        public static void SetContentPanel(Panel pnl)
        {
            _panel = pnl;
        }

        public static Form GetCurrentForm()
        {
            return _activeForm;
        }

        public static bool IsGameLibraryView()
        {
            return _activeForm?.GetType() == typeof(GameLibraryForm);
        }

        public static bool IsLibraryView()
        {
            return _activeForm?.GetType() == typeof(LibraryForm);
        }

        /// <summary>
        /// Puts frm into the panel as a borderless child that fills it, after hiding or closing the
        /// current form. Calls are ignored while the auto-refresh timer is running. SetContentPanel
        /// must have been called first.
        /// </summary>
        public static void ShowForm(Form frm)
        {
            if (_activeForm?.GetType() == typeof(GameDetailsForm) && frm.GetType() == typeof(GameDetailsForm) && ((GameDetailsForm)frm).GameName == ((GameDetailsForm)_activeForm)?.GameName) //Stays in the same form if same game
                return;
            if (_timer != null && _timer.Enabled)
                return;
            if (_activeForm != null)
            {
                // The dashboard is compared by type with the object that DashboardForm.GetInstance
                // returns. It is made invisible rather than closed, and any other form is closed.
                if (_activeForm.GetType() == DashboardForm.GetInstance().GetType())
                    _activeForm.Visible = false;
                else
                    _activeForm.Close();
                // A dashboard hidden by an earlier call is made visible again here. This only runs
                // when some form was already active.
                if (frm.GetType() == DashboardForm.GetInstance().GetType())
                    frm.Visible = true;
            }

            _activeForm = frm;
            // TopLevel must be false before a form can be added to another control's Controls
            // collection.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            _panel.Controls.Add(frm);
            frm.Show();
        }

        private static Timer _timer;

        public static void StartAutoRefresh()
        {
            // This is a System.Windows.Forms timer, so Tick runs on the UI thread. The handler
            // stops it after the first tick, so the refresh happens once, about 8 seconds after
            // the call.
            _timer = new Timer { Interval = 8000 };
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        private static void Timer_Tick(object sender, EventArgs e)
        {
            RefreshForm();
            ((Timer)sender).Stop();
        }

        /// <summary>
        /// Rebuilds the active form by creating a new instance of the same type with its
        /// parameterless constructor, then closing the old one. The page reloads its state from
        /// scratch. This needs an active form and a set panel.
        /// </summary>
        public static void RefreshForm()
        {
            var form = (Form)Activator.CreateInstance(_activeForm.GetType());
            _activeForm.Close();
            _activeForm = form;
            _activeForm.TopLevel = false;
            _activeForm.Dock = DockStyle.Fill;
            _panel.Controls.Add(_activeForm);
            _activeForm.Show();
        }
    }

    public static class GameButtonBinder
    {
        public static GameButtonPanel HoverPanel { get; set; }
        public static GameEntry Game { get; set; }

        public static GameButton DownloadAndSetupButton { get; set; }
        public static GameButton ReDownloadButton { get; set; }
        public static GameButton StartButton { get; set; }
        public static GameButton UpdateButton { get; set; }

        /// <summary>
        /// Finds each hover-panel button by matching its Text to the resource captions. Buttons
        /// with other text are ignored, and a property with no match keeps its earlier value. Every
        /// control in the panel is cast to GameButton by the foreach.
        /// </summary>
        public static void Initialize(GameButtonPanel hoverPanel, GameEntry game)
        {
            HoverPanel = hoverPanel;
            Game = game;
            foreach (GameButton button in hoverPanel.Controls)
            {
                switch (button.Text)
                {
                    case Resources.Setup:
                        DownloadAndSetupButton = button;
                        break;
                    case Resources.ReDownload:
                        ReDownloadButton = button;
                        break;
                    case Resources.Play:
                        StartButton = button;
                        break;
                    case Resources.Update:
                        UpdateButton = button;
                        break;
                }
            }
        }

        /// <summary>
        /// Picks the active button from the game's state. A null game, null client data or an
        /// unlisted state changes no buttons and only rearranges them.
        /// </summary>
        public static void RefreshButtons()
        {
            switch (Game?.UserGameClientDto?.State)
            {
                case (short)GameState.NotDownloaded:
                case (short)GameState.IsBeingPreparedOnServer:
                    HoverPanel.ActiveButton = DownloadAndSetupButton;
                    HoverPanel.ReDownloadButton = null;
                    break;
                case (short)GameState.Downloaded:
                    // Play is chosen only if the executable exists in the game's folder. Without
                    // it, ActiveButton stays whatever it was before, while the re-download button
                    // is still offered.
                    if (File.Exists(Path.Combine(Game.UserGameClientDto.Path, Resources.ExeFile))) HoverPanel.ActiveButton = StartButton;
                    HoverPanel.ReDownloadButton = ReDownloadButton;
                    break;
                // An update leaves ReDownloadButton as it was.
                case (short)GameState.ContainsUpdate:
                    HoverPanel.ActiveButton = UpdateButton;
                    break;
            }

            HoverPanel?.ArrangeButtons();
        }
    }

    public static class DragState
    {
        /// <summary>
        /// Plain process-wide values for a moving flag and two coordinates; nothing here resets
        /// them.
        /// </summary>
        public static bool IsMoving { get; set; }
        public static int MoveX { get; set; }
        public static int MoveY { get; set; }
    }

    public static class GameListFilter
    {
        private static System.Collections.Generic.List<MyGameListClientDto> _baseList;
        private static BunifuMetroTextbox _textbox;

        public static void SetGameList(System.Collections.Generic.List<MyGameListClientDto> list)
        {
            _baseList = list;
        }

        public static void SetSearchBox(BunifuMetroTextbox textbox)
        {
            _textbox = textbox;
        }

        public static void DisableSearch()
        {
            _textbox.Enabled = false;
        }

        public static void EnableSearch()
        {
            _textbox.Enabled = true;
        }

        public static bool HasNoGames()
        {
            return _baseList.Count == 0;
        }

        /// <summary>
        /// Does a case-insensitive substring match by lower-casing both sides, so "witch" matches
        /// "The Witcher". It returns null when no list was set or the list is empty, but an empty
        /// list when nothing matches. searchedGameName must not be null.
        /// </summary>
        public static System.Collections.Generic.List<MyGameListClientDto> FindGames(string searchedGameName)
        {
            if (_baseList == null || _baseList.Count == 0) //sanity check
                return null;
            return _baseList?.Where(game => game.Name.ToLower().Contains(searchedGameName.ToLower()))
                .ToList();
        }
    }

    public static class TilePager
    {
        /// <summary>
        /// All tiles in order; _photosOnScreen is the window of up to five tiles starting at
        /// _index.
        /// </summary>
        private static System.Collections.Generic.List<GamePictureBox> _photos;
        private static System.Collections.Generic.List<GamePictureBox> _photosOnScreen;
        private static GamePictureBox _leavingPhoto;
        private static GamePictureBox _enteringPhoto;

        private static int _index;

        public static System.Collections.Generic.List<GamePictureBox> GetItems()
        {
            return _photos;
        }

        public static void SetItems(System.Collections.Generic.List<GamePictureBox> photos)
        {
            _photos = photos;
        }

        /// <summary>
        /// Goes back to the first window: tiles 0 to 4, or all of them when there are fewer than
        /// five.
        /// </summary>
        public static void ResetPage()
        {
            _index = 0;
            _photosOnScreen = _photos.GetRange(_index, _photos.Count < 5 ? _photos.Count : 5);
            _photosOnScreen.ForEach(pc => pc.Visible = true);
        }

        /// <summary>
        /// For example, with 8 tiles and _index 0 showing tiles 0 to 4, the window becomes tiles 1
        /// to 5, tile 0 leaves and tile 5 enters. GetRange throws once _index passes Count - 5, so
        /// check IsAtLastPage first.
        /// </summary>
        public static void ShiftForward()
        {
            _index++;
            // The animation shows both the tile leaving the window and the tile entering it while it
            // slides.
            _leavingPhoto = _photosOnScreen[0];
            _photosOnScreen = _photos.GetRange(_index, _photos.Count < 5 ? _photos.Count : 5);
            _enteringPhoto = _photosOnScreen[_photosOnScreen.Count - 1];
        }

        /// <summary>
        /// This mirrors ShiftForward: the last tile leaves and the new first tile enters. GetRange
        /// throws if _index falls below 0, so check IsAtFirstPage first.
        /// </summary>
        public static void ShiftBack()
        {
            _index--;
            _leavingPhoto = _photosOnScreen[_photosOnScreen.Count - 1];
            _photosOnScreen = _photos.GetRange(_index, _photos.Count < 5 ? _photos.Count : 5);
            _enteringPhoto = _photosOnScreen[0];
        }

        public static void ShowPage()
        {
            // The entering tile gets a fixed width of 184 before it is shown. The leaving tile
            // stays visible until HideLeavingPhoto runs.
            _enteringPhoto.Width = 184;
            _enteringPhoto.Visible = true;
            _leavingPhoto.Visible = true;
            _photosOnScreen.ForEach(pc => pc.Visible = true);
        }

        public static void ShiftAllLeft()
        {
            // Each call moves every tile, not just the visible ones, 14 pixels left and pins Y to
            // 15. Repeated calls make up the slide animation.
            _photos.ForEach(pc => pc.Location = new System.Drawing.Point(pc.Location.X - 14, 15));
        }

        public static void ShiftAllRight()
        {
            _photos.ForEach(pc => pc.Location = new System.Drawing.Point(pc.Location.X + 14, 15));
        }

        public static bool IsFirstOnPage()
        {
            // True once the first tile of the window has reached the left edge at X = 0.
            return _photosOnScreen[0].Location.X == 0;
        }

        public static bool IsLastOnPage()
        {
            // True once the entering tile's left edge is at X = 0.
            return _enteringPhoto.Location.X == 0;
        }

        public static bool IsAtLastPage()
        {
            // With fewer than five tiles there is only one window, so both ends report true and no
            // shift is attempted.
            if (_photos.Count < 5) return true;
            // The last valid start index is Count - 5, for example 3 for 8 tiles.
            return _index == _photos.Count - 5;
        }

        public static bool IsAtFirstPage()
        {
            if (_photos.Count < 5) return true;
            return _index == 0;
        }

        public static void HideLeavingPhoto()
        {
            _leavingPhoto.Visible = false;
        }
    }

    public static class ButtonHighlighter
    {
        private static Button _currentButton;
        private static Button _pendingButton;

        public static void SetPendingButton(Button btn)
        {
            _pendingButton = btn;
        }

        /// <summary>
        /// Applies the stored button without clearing the current highlight, so the previously
        /// highlighted button keeps its color.
        /// </summary>
        public static void ApplyPendingButton()
        {
            ApplyHighlight(_pendingButton);
        }

        /// <summary>
        /// Clears before applying, so only one button is highlighted when this is used.
        /// </summary>
        public static void HighlightButton(Button btn)
        {
            ClearHighlight();
            ApplyHighlight(btn);
        }

        public static void ClearHighlight()
        {
            if (_currentButton != null)
            {
                _currentButton.BackColor = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Records btn as current and paints it dark gray; btn must not be null.
        /// </summary>
        public static void ApplyHighlight(Button btn)
        {
            _currentButton = btn;
            _currentButton.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
        }
    }

    public static class UserPanelController
    {
        private static Control _signedPanel;
        private static Control _notSignedPanel;
        private static Control _logoutPanel;

        public static void SetPanels(Control signedPanel, Control notSignedPanel, Control logoutPanel)
        {
            _signedPanel = signedPanel;
            _notSignedPanel = notSignedPanel;
            _logoutPanel = logoutPanel;
        }

        /// <summary>
        /// Shows the not-signed panel when there is no user. Otherwise it writes the e-mail's local
        /// part, cut to 10 characters, into the first label found by name anywhere under the signed
        /// panel. For example "abcdefghijkl@host" gives "abcdefghij".
        /// </summary>
        public static void RefreshUserPanel()
        {
            if (ClientInfoGatherer.GetUser() == null)
            {
                _notSignedPanel.Visible = true;
                _signedPanel.Visible = false;
            }
            else
            {
                _notSignedPanel.Visible = false;
                _signedPanel.Visible = true;
                // Split returns the whole string when there is no '@', so such an address is shown
                // as is, up to 10 characters.
                var fullEmail = ClientInfoGatherer.GetMail().Split('@')[0];
                ((Label)_signedPanel.Controls.Find(StringPool.GetString115(), true)[0]).Text =
                    fullEmail.Length > 10 ? fullEmail.Substring(0, 10) : fullEmail;
            }
        }

        public static void ToggleMenu()
        {
            _logoutPanel.Visible = !_logoutPanel.Visible;
        }

        private static readonly Timer _signOutTimer = new Timer();

        public static void StartRefreshTimer()
        {
            // The interval is 35 minutes. A Tick handler is added on
            // each call, so calling this twice signs out twice per tick.
            _signOutTimer.Interval = (int)TimeSpan.FromMinutes(35).TotalMilliseconds;
            _signOutTimer.Start();
            _signOutTimer.Tick += Timer_Tick;
        }

        /// <summary>
        /// Runs on the UI thread, so the steps after the await also update controls there. The
        /// sign-out happens once per Start because the timer stops at the end.
        /// </summary>
        private static async void Timer_Tick(object sender, EventArgs e)
        {
            await ClientInfoGatherer.LogoutAsync();
            // ShowForm ignores this while FormHost's auto-refresh timer is running, and the
            // current form then stays.
            FormHost.ShowForm(new GameLibraryForm());
            RefreshUserPanel();
            _logoutPanel.Visible = false;
            _signOutTimer.Stop();
        }
    }

    public static class WelcomeState
    {
        /// <summary>
        /// Starts as true for the session; nothing here sets it to false.
        /// </summary>
        public static bool IsWelcoming { get; set; } = true;
    }
}
