/*
 * Builds a dashboard with four areas: a project progress list, an announcement list with a detail
 * popup, a banner image and a paged strip of game tiles. On load it shows a spinner in each area
 * and awaits four backend requests one after another, for games, projects, site configuration and
 * announcements. It then fills the areas in a fixed order, and each area hides its spinner once it
 * is filled. Game tiles go to TilePager, which the arrow buttons and two timers drive to slide
 * pages left or right. After the tiles are in place, a Version in the configuration can start a
 * self update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.SelfUpdater.Business;
using Bunifu.Framework.UI;
using Entity.Dtos;

namespace App.Forms
{
    /// <summary>
    /// Dashboard tab that fills its project, announcement, banner and game-tile areas from backend
    /// data once the form loads.
    /// </summary>
    public class DashboardForm : Form
    {
        /// <summary>
        /// Backing field for GetInstance; the shown code sets it only there.
        /// </summary>
        private static DashboardForm _instance;
        /// <summary>
        /// Scroll synchronizer for the projects list, attached once the project bars exist.
        /// </summary>
        private readonly ScrollSynchronizer _leftScrollbarHelper = new ScrollSynchronizer(ButtonAction.VerticalScroll);
        /// <summary>
        /// Scroll synchronizer for the announcement list, attached after its labels are added.
        /// </summary>
        private readonly ScrollSynchronizer _rightScrollbarHelper = new ScrollSynchronizer(ButtonAction.VerticalScroll);
        /// <summary>
        /// Not readonly because ShowAnnouncementDetail swaps in a new synchronizer each time it
        /// opens fresh detail content.
        /// </summary>
        private ScrollSynchronizer _scrollbarHelper = new ScrollSynchronizer(ButtonAction.VerticalScroll);
        /// <summary>
        /// -1 until an announcement is opened, then the clicked label's Index. Closing the popup
        /// leaves it unchanged, but the toggle check also needs panel26 visible, so a closed popup
        /// reopens on the next click.
        /// </summary>
        private int _selectedAnnouncementIndex = -1;
        /// <summary>
        /// Rebuilt on each OrderAnnouncementList call. An item's Index is its sort position, which
        /// can differ from its list position when an earlier item failed to build.
        /// </summary>
        private List<AnnouncementItem> announcementList;
        /// <summary>
        /// Created in the constructor against this form and used only for the load failure warning.
        /// </summary>
        private readonly AlertManager _alertManager;
        private IContainer components;
        /// <summary>
        /// Filtered by name after loading, then replaced by a paid-first copy before the tiles are
        /// built.
        /// </summary>
        private List<MyGameListClientDto> games;
        /// <summary>
        /// After ShowProjects runs, it holds only incomplete projects, lowest rate first.
        /// </summary>
        private List<ProjectListDto> projects;
        private RoundedPanel roundedPanel6;
        private RoundedPanel roundedPanel7;
        private Panel gameTilesPanel;
        private Button button11;
        private Button button12;
        private Timer timer3;
        private Timer timer4;
        private Panel panel19;
        private Panel panel21;
        private BunifuCards bunifuCards43;
        private CompositedGradientPanel projectsPanel;
        private PictureBox pictureBox13;
        private PictureBox pictureBox19;
        private PictureBox pictureBox8;
        private PictureBox pictureBox17;
        private PictureBox pictureBox3;
        private RoundedPanel panel26;
        private Panel panel14;
        private Panel panel15;
        private BunifuCards card6;
        private CompositedGradientPanel anonymousScroll4;
        private CompositedGradientPanel panel25;
        private Panel panel28;
        private Panel panel27;
        private Button button1;
        private Label label10;
        private Label label17;

        /// <summary>
        /// Private, so instances come only through GetInstance; the controls exist before the alert
        /// manager is made.
        /// </summary>
        private DashboardForm()
        {
            InitializeComponent();
            _alertManager = new AlertManager(this);
        }

        /// <summary>
        /// All callers share one instance, so the loaded lists and controls stay in place between
        /// visits to the tab.
        /// </summary>
        public static DashboardForm GetInstance()
        {
            // Creates the form on the first call only; every later call returns the same object.
            if (_instance == null)
                _instance = new DashboardForm();
            return _instance;
        }

        /// <summary>
        /// Each await uses ConfigureAwait(true) so the code after it runs on the UI thread; the
        /// steps after the awaits create and change controls. Any exception that escapes a step
        /// ends the load and shows one warning alert.
        /// </summary>
        private async void Dashboard_Load(object sender, EventArgs e)
        {
            try
            {
                // Search stays off until the filtered game list is handed to the filter, so nobody
                // searches a list that is empty or half built.
                GameListFilter.DisableSearch();
                // Spinners go up in all four areas before the first request, so each area shows
                // progress until its own step hides it.
                ShowLoadings();

                // Item1?.data? makes a missing response or missing data leave games null instead
                // of throwing; the later steps use null checks for that case.
                var gamesResult = await ApiHelper<List<MyGameListClientDto>>
                    .Get(StringPool.GetString767(), StringPool.GetString68(), false).ConfigureAwait(true);

                // Games whose Name contains the pooled marker string are left out of both the
                // search list and the tiles.
                games = gamesResult.Item1?.data?
                    .Where(w => !w.Name.Contains(StringPool.GetString765()))
                    .ToList();

                // The filter gets the list before the paid-first reordering further down.
                GameListFilter.SetGameList(games);
                GameListFilter.EnableSearch();

                var projectsResult = await ApiHelper<List<ProjectListDto>>
                    .Get(StringPool.GetString766(), StringPool.GetString68(), false).ConfigureAwait(true);

                // Projects are filtered by GameName with the same marker string as the games.
                projects = projectsResult.Item1?.data?.Where(w => !w.GameName.Contains(StringPool.GetString765())).ToList();

                // The configuration feeds two steps: the banner photo and the update check.
                var siteConfigurationResult = await ApiHelper<ConfigurationDetailsDto>
                    .Get(StringPool.GetString828(), StringPool.GetString68(), false).ConfigureAwait(true);

                var announcementResult = await ApiHelper<List<AnnouncementDTO>>
                    .Get(StringPool.GetString829(), StringPool.GetString68(), false).ConfigureAwait(true);

                // Projects are drawn as soon as all four requests finish, before any announcement
                // or tile work.
                ShowProjects();

                // Reverse runs first and OrderBy is stable, so each group keeps the reversed
                // server order. Paid games (key false) sort before free ones (key true). Example:
                // server order A(0), B(5), C(0), D(9) becomes D, B, C, A.
                games?.Reverse();
                games = games?.OrderBy(x => x.Price == 0).ToList();

                // This runs before the tiles are built, so announcements show even if tile loading
                // fails later.
                OrderAnnouncementList(announcementResult.Item1?.data);

                // Banner loading and ShowGameTiles catch their own exceptions, so a failure there
                // never reaches the alert below; only that area's spinner stays up.
                await ShowBannerAndStopLoading(siteConfigurationResult.Item1?.data).ConfigureAwait(true);
                await ShowGameTiles().ConfigureAwait(true);

                // This runs last, after the banner and tiles are in place. A non-empty Version
                // that is not a valid absolute URI makes new Uri throw, and the load catch turns
                // that into the warning alert.
                CheckForUpdate(siteConfigurationResult.Item1?.data);
            }
            catch (Exception)
            {
                // The catch does not touch the spinners, so the ones hidden before the failure
                // stay hidden and the ones not yet reached stay visible.
                _alertManager.ShowAlert(StringPool.GetString830(), ThemeColors.Warning, 5);
            }
        }

        /// <summary>
        /// Each spinner is hidden by the step that fills its area: pictureBox8 by projects,
        /// pictureBox17 by announcements, pictureBox19 by the banner and pictureBox3 by the tiles.
        /// </summary>
        private void ShowLoadings()
        {
            pictureBox8.Visible = true;
            pictureBox8.Image = Resources2.loading;
            pictureBox19.Visible = true;
            pictureBox19.Image = Resources2.loading;
            pictureBox17.Visible = true;
            pictureBox17.Image = Resources2.loading;
            pictureBox3.Visible = true;
            pictureBox3.Image = Resources2.loading;
        }

        private void ShowProjects()
        {
            // Fully complete projects (rate 100) are dropped and the rest are listed from lowest
            // to highest rate, so the least finished come first.
            projects = projects?.Where(p => p.CompleteRate != 100).OrderBy(p => p.CompleteRate).ToList();
            // AddProjectBar reads projects.Count to pick the bar width, so the filtered list must
            // be assigned before this loop.
            projects?.ForEach(p => AddProjectBar(p));
            // The spinner is swapped for the header even when no projects remain.
            pictureBox8.Visible = false;
            label10.Visible = true;
            // The scroll bar is attached only after every bar is in projectsPanel.
            RearangeProjectsScrollbarVisibility();
        }

        private void AddProjectBar(ProjectListDto p)
        {
            try
            {
                // A null entry is skipped without adding a bar. Any other failure is swallowed, so
                // one bad project does not stop the rest.
                if (p == null) return;
                var bar = new ProgressBarPanel();

                // More than 7 projects gives each bar a width of 250 instead of 270; the narrower
                // width goes with the case where the list outgrows its panel.
                bar.CreateOuterPanel(projects.Count > 7 ? 250 : 270);
                bar.CreateNameLabel(p.GameName, p.CompleteRate);
                bar.CreateBottomPercentagePanel();
                bar.CreateUpperPercentagePanel(p.CompleteRate);
                // All six accessible texts are the same: the shown name, a pooled separator, then
                // the rate. Example: rate 40 gives name + separator + "40".
                bar.UpperPercentagePanel.AccessibleName = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                bar.UpperPercentagePanel.AccessibleDescription = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                bar.BottomPercentagePanel.AccessibleName = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                bar.BottomPercentagePanel.AccessibleDescription = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                bar.NameLabel.AccessibleName = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                bar.NameLabel.AccessibleDescription = bar.NameLabel.Text + StringPool.GetString373() + p.CompleteRate.ToString();
                // Bars are nested and added only after all their parts exist.
                RenderProjectPanel(bar);
            }
            catch { }
        }

        /// <summary>
        /// The outer panel joins the scroll area first, then its children are nested. Each bar sits
        /// inside its bottom panel, so the bar stays within the track's bounds.
        /// </summary>
        private void RenderProjectPanel(ProgressBarPanel bar)
        {
            try
            {
                projectsPanel.Controls.Add(bar.OuterPanel);
                bar.OuterPanel.Controls.Add(bar.BottomPercentagePanel);
                bar.OuterPanel.Controls.Add(bar.NameLabel);
                bar.BottomPercentagePanel.Controls.Add(bar.UpperPercentagePanel);
            }
            catch { }
        }

        /// <summary>
        /// Sorted newest update first. j is the position in that sorted list, and each label's
        /// Index is set from it, so a click maps back to the right item.
        /// </summary>
        private void OrderAnnouncementList(List<AnnouncementDTO> items)
        {
            // j grows for every item, including ones whose build fails, so Index values can have
            // gaps but stay in sorted order.
            var j = 0;
            try
            {
                // The list is rebuilt on every call, so indexes always start at 0.
                announcementList = new List<AnnouncementItem>();
                // Null input gives no items, yet ShowAnnouncements still runs, so the spinner is
                // hidden and the header is shown over an empty list.
                items = items?.OrderByDescending(x => x.UpdatedDate).ToList();
                items?.ForEach(l =>
                {
                    CreateAnnouncementsList(j, l);
                    j++;
                });
                // Labels reach the scroll panel only after every item is built, then the scroll
                // bar is attached to the full content.
                ShowAnnouncements();
                RearangeAnnouncementsScrollbarVisibility();
            }
            catch { }
        }

        /// <summary>
        /// Each item is placed below the date label of the last item already in announcementList
        /// (its Y plus height plus 20 px), so an item that fails to build does not stop the ones
        /// after it.
        /// </summary>
        private void CreateAnnouncementsList(int index, AnnouncementDTO item)
        {
            // Example: if the previous date label sits at Y 80 with preferred height 15, the next
            // title starts at 115. A null Title or Description throws inside this try, so that
            // item is dropped and the next one is placed under the last one that was added.
            try
            {
                // A title longer than 100 characters keeps its first 97 and gets a suffix.
                // Example: a 120-character title shows characters 0 to 96 plus the suffix.
                var announcement = new AnnouncementItem
                {
                    Index = index,
                    Data = item,
                    LabelTitle = new IndexedLabel()
                    {
                        Index = index,
                        AutoSize = true,
                        Font = new Font(StringPool.GetString68(), 11f),
                        ForeColor = Color.FromArgb(11, 212, 166),
                        Location = new Point(5, announcementList.Count == 0 ? 10 : (announcementList[announcementList.Count - 1].DateLabel.Location.Y +
                                                                   announcementList[announcementList.Count - 1].DateLabel.PreferredSize
                                                                       .Height + 20)),
                        Margin = new Padding(0),
                        MaximumSize = new Size(220, 0),
                        MinimumSize = new Size(220, 0),
                        Text = item.Title.Length > 100 ? item.Title.Substring(0, 97) + StringPool.GetString325() : item.Title,
                        TextAlign = ContentAlignment.MiddleCenter,
                        Cursor = Cursors.Hand
                    }
                };
                // Accessible texts use the shortened title, not the full one.
                announcement.LabelTitle.AccessibleName = announcement.LabelTitle.Text;
                announcement.LabelTitle.AccessibleDescription = announcement.LabelTitle.Text;
                // Descriptions follow the same rule at 150/147. The replacement runs before the
                // cut, so the 147 counts characters after the replacement.
                announcement.LabelDescription = new IndexedLabel()
                {
                    Index = index,
                    AutoSize = true,
                    Font = new Font(StringPool.GetString68(), 10f),
                    ForeColor = Color.White,
                    Location = new Point(5,
                        announcement.LabelTitle.Location.Y + announcement.LabelTitle.PreferredSize.Height + 5),
                    Margin = new Padding(0),
                    MaximumSize = new Size(220, 0),
                    MinimumSize = new Size(220, 0),
                    Text = item.Description.Length > 150 ? item.Description.Replace(StringPool.GetString177(), StringPool.GetString178()).Substring(0, 147) + StringPool.GetString325() : item.Description.Replace(StringPool.GetString177(), StringPool.GetString178()),
                    TextAlign = ContentAlignment.MiddleLeft,
                    Cursor = Cursors.Hand
                };
                // Like the title, the accessible text is the shortened, replaced description.
                announcement.LabelDescription.AccessibleName = announcement.LabelDescription.Text;
                announcement.LabelDescription.AccessibleDescription = announcement.LabelDescription.Text;
                // The date shown is the later of the update and creation dates.
                announcement.DateLabel = new Label()
                {
                    AutoSize = true,
                    Font = new Font(StringPool.GetString68(), 8f),
                    ForeColor = Color.White,
                    Location = new Point(5,
                        announcement.LabelDescription.Location.Y + announcement.LabelDescription.PreferredSize.Height +
                        5),
                    Margin = new Padding(0),
                    MaximumSize = new Size(220, 0),
                    MinimumSize = new Size(220, 0),
                    Text = item.UpdatedDate > item.CreatedDate
                        ? item.UpdatedDate.ToLongDateString()
                        : item.CreatedDate.ToLongDateString(),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                announcement.DateLabel.AccessibleName = announcement.DateLabel.Text;
                announcement.DateLabel.AccessibleDescription = announcement.DateLabel.Text;
                // The item is added here, before the next call, because the next item reads this
                // item's date label to find its own Y.
                announcementList.Add(announcement);

                // Only the title and description react to clicks; the date label does not.
                announcement.LabelTitle.Click += ShowAnnouncementDetail;
                announcement.LabelDescription.Click += ShowAnnouncementDetail;
            }
            catch { }
        }

        private void ShowAnnouncements()
        {
            // Each item adds three labels (title, description, date) to the scroll panel; their
            // positions are already set.
            announcementList?.ForEach(x => AddAnnouncementLabels(x));
            // The spinner is hidden and the header is shown even when the list is empty.
            pictureBox17.Visible = false;
            label17.Visible = true;
        }

        private void ShowAnnouncementDetail(object sender, EventArgs e)
        {
            try
            {
                // Clicking the item that is already open closes the panel instead of redrawing it,
                // so a second click works as a toggle.
                if (panel26.Visible && ((IndexedLabel)sender).Index == _selectedAnnouncementIndex)
                {
                    CloseAnnouncementButton_Click(sender, e);
                    return;
                }

                // Earlier detail labels are disposed with their fonts and removed. The scroll
                // synchronizer is replaced and the thumb (panel27) is moved back to the top, so a
                // new item starts unscrolled.
                if (panel25.Controls.Count > 0)
                {
                    // The controls are copied to a list first, so the loop does not walk the
                    // collection it changes.
                    panel25.Controls.Cast<Control>().ToList().ForEach(label => { label.Dispose(); label.Font.Dispose(); });
                    panel25.Controls.Clear();
                    // The old synchronizer is dropped, and the fresh one is attached below once
                    // the new labels are in place.
                    _scrollbarHelper = new ScrollSynchronizer(ButtonAction.VerticalScroll);
                    panel27.Top = 0;
                }
                // The popup is shown before the lookup, so if no item matches it opens empty.
                panel26.Visible = true;
                _selectedAnnouncementIndex = ((IndexedLabel)sender).Index;
                // Lookup is by the stored Index, not by position, so a skipped item cannot shift
                // the match.
                var itemToShow = announcementList.FirstOrDefault(c => c.Index == _selectedAnnouncementIndex);
                if (itemToShow != null)
                {
                    // The detail title is the full title with no cut, in a 400 px wide label.
                    var labelTitle = new Label()
                    {
                        AutoSize = true,
                        Font = new Font(StringPool.GetString68(), 12f),
                        ForeColor = Color.FromArgb(11, 212, 166),
                        Location = new Point(0, 0),
                        Margin = new Padding(0),
                        MaximumSize = new Size(400, 0),
                        MinimumSize = new Size(400, 0),
                        Text = itemToShow.Data.Title,
                        TextAlign = ContentAlignment.MiddleCenter
                    };
                    labelTitle.AccessibleName = labelTitle.Text;
                    labelTitle.AccessibleDescription = labelTitle.Text;
                    // The detail text gets the same replacement as the list but is never cut, and
                    // it sits 5 px below the title.
                    var labelDetail = new Label()
                    {
                        AutoSize = true,
                        Font = new Font(StringPool.GetString68(), 11f),
                        ForeColor = Color.White,
                        Location = new Point(0, labelTitle.Location.Y + labelTitle.PreferredSize.Height + 5),
                        Margin = new Padding(0),
                        MaximumSize = new Size(400, 0),
                        MinimumSize = new Size(400, 0),
                        Text = itemToShow.Data.Description.Replace(StringPool.GetString177(), StringPool.GetString178()),
                        TextAlign = ContentAlignment.MiddleLeft
                    };
                    labelDetail.AccessibleName = labelDetail.Text;
                    labelDetail.AccessibleDescription = labelDetail.Text;
                    panel25.Controls.Add(labelTitle);
                    panel25.Controls.Add(labelDetail);
                    // This runs after both labels are in panel25, so the synchronizer sees the
                    // full detail content.
                    RearangeDetailsScrollbarVisibility();
                }
            }
            catch { }
        }

        /// <summary>
        /// panel28, the detail scroll track, is a sibling of panel26 inside the banner panel, not a
        /// child, so it must be hidden separately. The labels stay until the next open disposes
        /// them.
        /// </summary>
        private void CloseAnnouncementButton_Click(object sender, EventArgs e)
        {
            panel26.Visible = false;
            panel28.Visible = false;
        }

        /// <summary>
        /// The spinner is hidden only when the banner loads; if loading throws, the spinner stays
        /// visible.
        /// </summary>
        private async Task ShowBannerAndStopLoading(ConfigurationDetailsDto siteConfigurationDto)
        {
            try
            {
                // The banner comes from the configuration's MainPhoto; Zoom keeps its aspect ratio
                // inside the rounded panel.
                var banner = await ImageCache.LoadPhotoAsync(siteConfigurationDto?.MainPhoto).ConfigureAwait(true);
                roundedPanel6.BackgroundImage = banner;
                roundedPanel6.BackgroundImageLayout = ImageLayout.Zoom;
                pictureBox19.Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Order matters: the pager gets the tiles, the images load against that same list, then
        /// the tiles are added hidden and page 0 is shown.
        /// </summary>
        private async Task ShowGameTiles()
        {
            try
            {
                // CreateGameTiles returns an empty list when games is null, so the pager then
                // holds no tiles.
                TilePager.SetItems(CreateGameTiles());
                await LoadTileImagesAsync().ConfigureAwait(true);
                // Tiles are added to the strip only after all images are tried, each hidden until
                // the pager shows it.
                TilePager.GetItems().ForEach(AddGameControl);
                TilePager.ResetPage();
                pictureBox3.Visible = false;
                // The arrow buttons appear only if every step above succeeded; they start hidden.
                button11.Visible = true;
                button12.Visible = true;
            }
            catch { }
        }

        /// <summary>
        /// Exactly one tile per game, in the same order as games. LoadTileImagesAsync depends on this to
        /// pair tile i with games[i]. Tiles sit 210 px apart with a width of 180, leaving a 30 px
        /// gap. Example: the third tile starts at x = 420.
        /// </summary>
        private List<GamePictureBox> CreateGameTiles()
        {
            // The list is returned even when building fails partway, holding the tiles made so
            // far.
            var result = new List<GamePictureBox>();
            try
            {
                var i = 0;
                if (games != null)
                    foreach (var game in games)
                    {
                        var tile = new GamePictureBox
                        {
                            GameName = game.Name,
                            Location = new Point(i * 210, 15),
                            Size = new Size(180, 240),
                            SizeMode = PictureBoxSizeMode.Zoom,
                            TabStop = false,
                            BackColor = Color.FromArgb(36, 36, 36),
                            Cursor = Cursors.Hand,
                            AccessibleName = game.Name,
                            AccessibleDescription = game.Name
                        };
                        result.Add(tile);
                        // Each tile shares the static GameClick handler, which reads the game from
                        // the tile itself.
                        tile.Click += GameClick;
                        i = i + 1;
                    }

                return result;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// i advances once per tile, so tiles and games stay in step. A game with no photos keeps
        /// an empty tile.
        /// </summary>
        private async Task LoadTileImagesAsync()
        {
            try
            {
                var i = 0;
                foreach (var picture in TilePager.GetItems())
                {
                    // A null Photos list counts as zero photos, and that tile is skipped with no
                    // image.
                    if (games != null && (games[i].Photos?.Count ?? 0) == 0)
                    {
                        i++;
                        continue;
                    }

                    if (games != null)
                    {
                        // The URL comes from the first photo flagged IsMain; if none is flagged,
                        // the URL passed is null. One failed load ends the loop through the outer
                        // catch, so later tiles stay empty.
                        var image = await ImageCache.LoadPhotoAsync(games[i].Photos?
                            .FirstOrDefault(s => s.IsMain)?.PhotoUrl).ConfigureAwait(true);
                        picture.Image = image;
                    }

                    i++;
                }
            }
            catch { }
        }

        /// <summary>
        /// Clicks are ignored while either slide (timer3 or timer4) is still animating, or when
        /// already on the last page, so shifts cannot overlap.
        /// </summary>
        private void RightScrollButton_Click(object sender, EventArgs e)
        {
            // The guard on both timers stops a new slide from starting while one in either
            // direction is still running.
            if (TilePager.IsAtLastPage() || timer3.Enabled || timer4.Enabled) return;
            TilePager.ShiftForward();
            TilePager.ShowPage();
            // The pager has already moved its page and shown the incoming tiles; the timer then
            // animates them into place.
            timer3.Start();
        }

        /// <summary>
        /// Fires every 1 ms, moving all tiles one step left per tick until the page's first tile
        /// reaches its spot. It then hides the tile that scrolled off and stops.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Each tick moves one step until the pager reports that the page's first tile is in
            // position.
            if (!TilePager.IsFirstOnPage())
            {
                TilePager.ShiftAllLeft();
                return;
            }

            TilePager.HideLeavingPhoto();
            timer3.Stop();
        }

        /// <summary>
        /// Mirror of the right button: blocked while either timer runs or when already on the first
        /// page.
        /// </summary>
        private void LeftScrollButton_Click(object sender, EventArgs e)
        {
            // The left arrow's guard is the same as the right arrow's, with the first page as the
            // limit.
            if (TilePager.IsAtFirstPage() || timer3.Enabled || timer4.Enabled) return;
            TilePager.ShiftBack();
            TilePager.ShowPage();
            timer4.Start();
        }

        /// <summary>
        /// Moves tiles right each tick until the last tile on the page is in place, then hides the
        /// tile that left and stops.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            // Each tick moves one step right until the last tile on the page is in position.
            if (!TilePager.IsLastOnPage())
            {
                TilePager.ShiftAllRight();
                return;
            }

            TilePager.HideLeavingPhoto();
            timer4.Stop();
        }

        // For game click
        private static void GameClick(object sender, EventArgs e)
        {
            // Opens the detail form for the clicked tile's game name, then clears the menu button
            // highlight.
            FormHost.ShowForm(new GameDetailsForm(((GamePictureBox)sender).GameName));
            ButtonHighlighter.ClearHighlight();
        }

        /// <summary>
        /// Hover swaps each arrow's background image, and leaving restores the normal image.
        /// </summary>
        private void RightScrollMouseEnter(object sender, EventArgs e) =>
            button11.BackgroundImage = Resources2.ok_sag_hover;

        private void RightScrollMouseLeave(object sender, EventArgs e) =>
            button11.BackgroundImage = Resources2.ok_sag_normal;

        private void LeftScrollMouseEnter(object sender, EventArgs e) =>
            button12.BackgroundImage = Resources2.ok_sol_hover;

        private void LeftScrollMouseLeave(object sender, EventArgs e) =>
            button12.BackgroundImage = Resources2.ok_sol_normal;

        /// <summary>
        /// Each list has its own synchronizer, which ties its content panel to a custom thumb and
        /// track. The detail panel's synchronizer is replaced on every open, as
        /// ShowAnnouncementDetail shows.
        /// </summary>
        private void RearangeProjectsScrollbarVisibility() => _leftScrollbarHelper.Attach(
            projectsPanel, panel21, panel19);

        /// <summary>
        /// Arguments run content, thumb, track: panel15 is the 17x40 thumb inside the 17x332 track
        /// panel14, as panel21 is inside panel19 above.
        /// </summary>
        private void RearangeAnnouncementsScrollbarVisibility() => _rightScrollbarHelper.Attach(
            anonymousScroll4, panel15, panel14);

        /// <summary>
        /// The detail track panel28 is 17x270 with panel27 as its 40 px thumb.
        /// </summary>
        private void RearangeDetailsScrollbarVisibility() => _scrollbarHelper.Attach(
            panel25, panel27, panel28);

        private void CheckForUpdate(ConfigurationDetailsDto siteConfigurationDto)
        {
            if (siteConfigurationDto != null && !string.IsNullOrEmpty(siteConfigurationDto.Version))
            {
                // The configuration's Version must be a valid absolute URI; it is passed to the
                // updater with the running assembly and this form.
                var selfUpdater = new SelfUpdater(Assembly.GetExecutingAssembly(), this, new Uri(siteConfigurationDto.Version));
                selfUpdater.DoUpdate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two slide timers, so disposing it stops and frees them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the projects card on the left, the banner with the hidden announcement popup in
        /// the middle, the announcements card on the right and the tile strip below. Headers,
        /// arrows, scroll tracks and the popup all start hidden. Both timers use a 1 ms interval
        /// and start stopped.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardForm));
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.bunifuCards43 = new Bunifu.Framework.UI.BunifuCards();
            this.label10 = new System.Windows.Forms.Label();
            this.projectsPanel = new CompositedGradientPanel();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.card6 = new Bunifu.Framework.UI.BunifuCards();
            this.label17 = new System.Windows.Forms.Label();
            this.anonymousScroll4 = new CompositedGradientPanel();
            this.roundedPanel6 = new RoundedPanel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.panel26 = new RoundedPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.panel25 = new CompositedGradientPanel();
            this.roundedPanel7 = new RoundedPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.button11 = new System.Windows.Forms.Button();
            this.gameTilesPanel = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.panel19.SuspendLayout();
            this.bunifuCards43.SuspendLayout();
            this.projectsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.card6.SuspendLayout();
            this.roundedPanel6.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.panel26.SuspendLayout();
            this.roundedPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // timer3
            // 
            this.timer3.Interval = 1;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Interval = 1;
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Location = new System.Drawing.Point(278, 38);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = StringPool.GetString180();
            this.panel19.Size = new System.Drawing.Size(17, 332);
            this.panel19.TabIndex = 5;
            this.panel19.Visible = false;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = StringPool.GetString181();
            this.panel21.Size = new System.Drawing.Size(17, 40);
            this.panel21.TabIndex = 5;
            // 
            // bunifuCards43
            // 
            this.bunifuCards43.AutoScroll = true;
            this.bunifuCards43.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.bunifuCards43.BorderRadius = 20;
            this.bunifuCards43.BottomSahddow = false;
            this.bunifuCards43.color = System.Drawing.Color.Transparent;
            this.bunifuCards43.Controls.Add(this.label10);
            this.bunifuCards43.Controls.Add(this.projectsPanel);
            this.bunifuCards43.LeftSahddow = false;
            this.bunifuCards43.Location = new System.Drawing.Point(10, 10);
            this.bunifuCards43.Name = StringPool.GetString374();
            this.bunifuCards43.RightSahddow = false;
            this.bunifuCards43.ShadowDepth = 20;
            this.bunifuCards43.Size = new System.Drawing.Size(290, 370);
            this.bunifuCards43.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font(StringPool.GetString91(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(0, 5);
            this.label10.Name = StringPool.GetString375();
            this.label10.Size = new System.Drawing.Size(290, 23);
            this.label10.TabIndex = 2;
            this.label10.Text = StringPool.GetString376();
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Visible = false;
            // 
            // projectsPanel
            // 
            this.projectsPanel.AutoScroll = true;
            this.projectsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString377())));
            this.projectsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.projectsPanel.Controls.Add(this.pictureBox8);
            this.projectsPanel.GradientBottomLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.projectsPanel.GradientBottomRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.projectsPanel.GradientTopLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.projectsPanel.GradientTopRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.projectsPanel.Location = new System.Drawing.Point(0, 28);
            this.projectsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.projectsPanel.Name = StringPool.GetString378();
            this.projectsPanel.Quality = 10;
            this.projectsPanel.Size = new System.Drawing.Size(285, 332);
            this.projectsPanel.TabIndex = 1;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(95, 125);
            this.pictureBox8.Name = StringPool.GetString379();
            this.pictureBox8.Size = new System.Drawing.Size(100, 100);
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox13.Image = Resources2.dropshadow_navbar;
            this.pictureBox13.Location = new System.Drawing.Point(0, 0);
            this.pictureBox13.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox13.Name = StringPool.GetString184();
            this.pictureBox13.Size = new System.Drawing.Size(1240, 9);
            this.pictureBox13.TabIndex = 6;
            this.pictureBox13.TabStop = false;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.panel14.Controls.Add(this.panel15);
            this.panel14.Location = new System.Drawing.Point(1205, 38);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = StringPool.GetString380();
            this.panel14.Size = new System.Drawing.Size(17, 332);
            this.panel14.TabIndex = 8;
            this.panel14.Visible = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = StringPool.GetString381();
            this.panel15.Size = new System.Drawing.Size(17, 40);
            this.panel15.TabIndex = 5;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(66, 126);
            this.pictureBox17.Name = StringPool.GetString382();
            this.pictureBox17.Size = new System.Drawing.Size(100, 100);
            this.pictureBox17.TabIndex = 1;
            this.pictureBox17.TabStop = false;
            // 
            // card6
            // 
            this.card6.AutoScroll = true;
            this.card6.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.card6.BorderRadius = 20;
            this.card6.BottomSahddow = false;
            this.card6.color = System.Drawing.Color.Transparent;
            this.card6.Controls.Add(this.label17);
            this.card6.Controls.Add(this.pictureBox17);
            this.card6.Controls.Add(this.anonymousScroll4);
            this.card6.LeftSahddow = false;
            this.card6.Location = new System.Drawing.Point(977, 10);
            this.card6.Name = StringPool.GetString383();
            this.card6.RightSahddow = false;
            this.card6.ShadowDepth = 20;
            this.card6.Size = new System.Drawing.Size(250, 370);
            this.card6.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font(StringPool.GetString91(), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(0, 5);
            this.label17.Name = StringPool.GetString384();
            this.label17.Size = new System.Drawing.Size(245, 23);
            this.label17.TabIndex = 3;
            this.label17.Text = StringPool.GetString385();
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label17.Visible = false;
            // 
            // anonymousScroll4
            // 
            this.anonymousScroll4.AutoScroll = true;
            this.anonymousScroll4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString386())));
            this.anonymousScroll4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.anonymousScroll4.GradientBottomLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.anonymousScroll4.GradientBottomRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.anonymousScroll4.GradientTopLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.anonymousScroll4.GradientTopRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.anonymousScroll4.Location = new System.Drawing.Point(0, 28);
            this.anonymousScroll4.Margin = new System.Windows.Forms.Padding(0);
            this.anonymousScroll4.Name = StringPool.GetString260();
            this.anonymousScroll4.Quality = 10;
            this.anonymousScroll4.Size = new System.Drawing.Size(245, 332);
            this.anonymousScroll4.TabIndex = 1;
            // 
            // roundedPanel6
            // 
            this.roundedPanel6.AutoScroll = true;
            this.roundedPanel6.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.roundedPanel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.roundedPanel6.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.roundedPanel6.Controls.Add(this.panel28);
            this.roundedPanel6.Controls.Add(this.pictureBox19);
            this.roundedPanel6.Controls.Add(this.panel26);
            this.roundedPanel6.Location = new System.Drawing.Point(310, 10);
            this.roundedPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.roundedPanel6.Name = StringPool.GetString387();
            this.roundedPanel6.Radius = 20;
            this.roundedPanel6.Size = new System.Drawing.Size(657, 370);
            this.roundedPanel6.TabIndex = 1;
            this.roundedPanel6.Thickness = 1F;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(25, 25, 25);
            this.panel28.Controls.Add(this.panel27);
            this.panel28.Location = new System.Drawing.Point(513, 55);
            this.panel28.Margin = new System.Windows.Forms.Padding(0);
            this.panel28.Name = StringPool.GetString388();
            this.panel28.Size = new System.Drawing.Size(17, 270);
            this.panel28.TabIndex = 10;
            this.panel28.Visible = false;
            // 
            // panel27
            // 
            this.panel27.BackColor = System.Drawing.Color.FromArgb(45, 45, 45);
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Margin = new System.Windows.Forms.Padding(0);
            this.panel27.Name = StringPool.GetString389();
            this.panel27.Size = new System.Drawing.Size(17, 40);
            this.panel27.TabIndex = 5;
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(278, 135);
            this.pictureBox19.Name = StringPool.GetString390();
            this.pictureBox19.Size = new System.Drawing.Size(100, 100);
            this.pictureBox19.TabIndex = 0;
            this.pictureBox19.TabStop = false;
            // 
            // panel26
            // 
            this.panel26.AutoScroll = true;
            this.panel26.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panel26.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel26.Controls.Add(this.button1);
            this.panel26.Controls.Add(this.panel25);
            this.panel26.Location = new System.Drawing.Point(100, 35);
            this.panel26.Margin = new System.Windows.Forms.Padding(0);
            this.panel26.Name = StringPool.GetString391();
            this.panel26.Radius = 20;
            this.panel26.Size = new System.Drawing.Size(450, 300);
            this.panel26.TabIndex = 7;
            this.panel26.Thickness = 1F;
            this.panel26.Visible = false;
            // 
            // button1
            // 
            this.button1.BackgroundImage = Resources2.kapat_buton_normal;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(433, 7);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = StringPool.GetString392();
            this.button1.Size = new System.Drawing.Size(12, 12);
            this.button1.TabIndex = 3;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.CloseAnnouncementButton_Click);
            // 
            // panel25
            // 
            this.panel25.AutoScroll = true;
            this.panel25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString393())));
            this.panel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel25.GradientBottomLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel25.GradientBottomRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel25.GradientTopLeft = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel25.GradientTopRight = System.Drawing.Color.FromArgb(31, 31, 31);
            this.panel25.Location = new System.Drawing.Point(10, 20);
            this.panel25.Margin = new System.Windows.Forms.Padding(0);
            this.panel25.Name = StringPool.GetString394();
            this.panel25.Quality = 10;
            this.panel25.Size = new System.Drawing.Size(420, 270);
            this.panel25.TabIndex = 2;
            // 
            // roundedPanel7
            // 
            this.roundedPanel7.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.roundedPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.roundedPanel7.Controls.Add(this.pictureBox3);
            this.roundedPanel7.Controls.Add(this.button11);
            this.roundedPanel7.Controls.Add(this.gameTilesPanel);
            this.roundedPanel7.Controls.Add(this.button12);
            this.roundedPanel7.Location = new System.Drawing.Point(10, 390);
            this.roundedPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.roundedPanel7.Name = StringPool.GetString395();
            this.roundedPanel7.Radius = 20;
            this.roundedPanel7.Size = new System.Drawing.Size(1217, 270);
            this.roundedPanel7.TabIndex = 2;
            this.roundedPanel7.Thickness = 0F;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(558, 85);
            this.pictureBox3.Name = StringPool.GetString396();
            this.pictureBox3.Size = new System.Drawing.Size(100, 100);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // button11
            // 
            this.button11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button11.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.button11.BackgroundImage = Resources2.ok_sag_normal;
            this.button11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(1134, 100);
            this.button11.Margin = new System.Windows.Forms.Padding(0);
            this.button11.Name = StringPool.GetString258();
            this.button11.Size = new System.Drawing.Size(70, 70);
            this.button11.TabIndex = 0;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;
            this.button11.Click += new System.EventHandler(this.RightScrollButton_Click);
            this.button11.MouseEnter += new System.EventHandler(this.RightScrollMouseEnter);
            this.button11.MouseLeave += new System.EventHandler(this.RightScrollMouseLeave);
            // 
            // gameTilesPanel
            // 
            this.gameTilesPanel.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.gameTilesPanel.Location = new System.Drawing.Point(98, 0);
            this.gameTilesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.gameTilesPanel.Name = StringPool.GetString397();
            this.gameTilesPanel.Size = new System.Drawing.Size(1024, 270);
            this.gameTilesPanel.TabIndex = 3;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.button12.BackgroundImage = Resources2.ok_sol_normal;
            this.button12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(33, 33, 33);
            this.button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(14, 100);
            this.button12.Margin = new System.Windows.Forms.Padding(0);
            this.button12.Name = StringPool.GetString398();
            this.button12.Size = new System.Drawing.Size(70, 70);
            this.button12.TabIndex = 0;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.LeftScrollButton_Click);
            this.button12.MouseEnter += new System.EventHandler(this.LeftScrollMouseEnter);
            this.button12.MouseLeave += new System.EventHandler(this.LeftScrollMouseLeave);
            // 
            // DashboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.BackgroundImage = Resources2.Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.ControlBox = false;
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.card6);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.roundedPanel6);
            this.Controls.Add(this.roundedPanel7);
            this.Controls.Add(this.bunifuCards43);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = StringPool.GetString399();
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Dashboard_Load);
            this.panel19.ResumeLayout(false);
            this.bunifuCards43.ResumeLayout(false);
            this.projectsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.card6.ResumeLayout(false);
            this.roundedPanel6.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.panel26.ResumeLayout(false);
            this.roundedPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds the labels in title, description, date order; their positions were fixed when the
        /// item was built.
        /// </summary>
        private void AddAnnouncementLabels(AnnouncementItem item)
        {
            anonymousScroll4.Controls.Add(item.LabelTitle);
            anonymousScroll4.Controls.Add(item.LabelDescription);
            anonymousScroll4.Controls.Add(item.DateLabel);
        }

        /// <summary>
        /// Tiles are added hidden; the pager decides which ones are visible.
        /// </summary>
        private void AddGameControl(GamePictureBox control)
        {
            // Hidden here so that only the tiles the pager shows become visible.
            control.Visible = false;
            gameTilesPanel.Controls.Add(control);
        }
    }
}
