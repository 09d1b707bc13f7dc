/*
 * Runs the single main window: a borderless frame that the title bar drags, whose navigation
 * buttons swap child forms into MainPanel through FormHost, and whose search box feeds either the
 * open library form or a dropdown of up to three suggestions. Construction goes through
 * GetInstance, which caches the form in a static field that ShowNavigationButtons and the WMI
 * check also read. On load the window registers its controls with helper classes, hides the
 * navigation controls, shows the welcome form or the dashboard, and then starts a background WMI
 * query without awaiting it. The nine navigation click handlers return early while
 * WelcomeState.IsWelcoming is set, and the hover handlers swap paired normal and hover images.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading.Tasks;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;

namespace App.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Set only by GetInstance and stays null until its first call.
        /// </summary>
        private static MainForm _instance;

        /// <summary>
        /// Counts the rebuilds of the search suggestions, so a rebuild can tell a newer one started.
        /// </summary>
        private int _panelsVersion;

        /// <summary>
        /// Private, so GetInstance is the only way to create the window.
        /// </summary>
        private MainForm()
        {
            InitializeComponent();

            // While the welcome flow is active, the settings upgrade below is skipped entirely.
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            // Upgrade runs only while the flag is set; the flag is cleared and saved, so later
            // starts skip this block.
            if (AppSettings.Default.UpdateSettings)
            {
                AppSettings.Default.Upgrade();
                AppSettings.Default.UpdateSettings = false;
                // Save comes after the flag is cleared, so the stored value is false.
                AppSettings.Default.Save();
            }
        }

        /// <summary>
        /// The first call builds the form and later calls return that same object, so state such as
        /// _panelsVersion and the control fields persists across calls.
        /// </summary>
        public static MainForm GetInstance()
        {
            return _instance ?? (_instance = new MainForm());
        }

        /// <summary>
        /// Undoes the hiding done in MainForm_Load. It needs GetInstance to have run first, because
        /// _instance is read without a null check.
        /// </summary>
        public static void ShowNavigationButtons()
        {
            _instance.btnAnasayfa.Visible = true;
            _instance.btnCeviri.Visible = true;
            _instance.btnUyelik.Visible = true;
            _instance.btnSosyal.Visible = true;
            _instance.btnSss.Visible = true;
            _instance.btnHakkimizda.Visible = true;
            _instance.btnIletisim.Visible = true;
            _instance.btnGeribildirim.Visible = true;
            _instance.settings_buton.Visible = true;
            _instance.txt_MyGames.Visible = true;
            _instance.btnGiris.Visible = true;
            _instance.pictureBox7.Visible = true;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The search box is registered with GameListFilter before any search runs from
            // OnValueChanged.
            GameListFilter.SetSearchBox(txt_MyGames);
            // Corner radius 15 for the user menu and 5 for the dropdown; MakePanels applies the
            // dropdown's shape again after it changes the height.
            bunifuElipse1.ApplyElipse(UserMenu, 15);
            bunifuElipse1.ApplyElipse(DropDown, 5);

            // ToggleMenu and RefreshUserPanel act on the three controls registered here, so this
            // call must come before RefreshUserPanel.
            UserPanelController.SetPanels(pUyelik, btnGiris, UserMenu);

            UserPanelController.RefreshUserPanel();

            // MainPanel must be the content panel before the ShowForm calls below put a form into
            // it.
            FormHost.SetContentPanel(MainPanel);
            // Hides all twelve controls that ShowNavigationButtons shows again, including
            // btnGiris, which starts hidden in the designer as well.
            btnAnasayfa.Visible = false;
            btnCeviri.Visible = false;
            btnUyelik.Visible = false;
            btnSosyal.Visible = false;
            btnSss.Visible = false;
            btnHakkimizda.Visible = false;
            btnIletisim.Visible = false;
            btnGeribildirim.Visible = false;
            settings_buton.Visible = false;
            txt_MyGames.Visible = false;
            btnGiris.Visible = false;
            pictureBox7.Visible = false;

            // The welcome form is created fresh each time, while the dashboard comes from its own
            // GetInstance and is reused.
            if (WelcomeState.IsWelcoming)
            {
                FormHost.ShowForm(new WelcomeForm());
            }
            else
            {
                FormHost.ShowForm(DashboardForm.GetInstance());
            }

            // The Home button is highlighted and set pending even though it is hidden at this
            // point.
            ButtonHighlighter.HighlightButton(btnAnasayfa);
            ButtonHighlighter.SetPendingButton(btnAnasayfa);

            // Not awaited, so Load finishes while the query runs; any exception other than
            // ManagementException stays inside the returned task.
            RunSecurityChecksAsync();
        }

        /// <summary>
        /// Queries WMI and shows the MainForm2 dialog unless one returned object meets the first
        /// name test and another meets the second name test. Both tests also require the same
        /// second property to match. A ManagementException shows the same dialog. The query runs on
        /// a pool thread; the dialog is shown on the window's own thread.
        /// </summary>
        private async Task RunSecurityChecksAsync()
        {
            // The WMI query blocks, so it runs on a pool thread and leaves the window's thread
            // free.
            await Task.Run(() =>
            {
                try
                {
                    // The searcher takes a scope string and a query string, both from StringPool.
                    using var objquery = new ManagementObjectSearcher(StringPool.GetString732(), StringPool.GetString733());
                    using var objects = objquery.Get();
                    var move = false;
                    var move2 = false;
                    // Both tests run on every object, so one object can set both flags; each
                    // object is disposed after its properties are read.
                    foreach (ManagementObject @object in objects)
                    {
                        if (@object[StringPool.GetString734()].ToString().Contains(StringPool.GetString735()) && @object[StringPool.GetString736()].ToString().Contains(StringPool.GetString737()))
                        {
                            move = true;
                        }

                        if (@object[StringPool.GetString734()].ToString().Contains(StringPool.GetString738()) && @object[StringPool.GetString736()].ToString().Contains(StringPool.GetString737()))
                        {
                            move2 = true;
                        }
                        @object.Dispose();
                    }

                    // The dialog appears when either flag is still false; for example, if only the
                    // first test matched, move is true, move2 is false, and the dialog is shown.
                    if (!(move && move2))
                    {
                        // Invoke runs the lambda on the window's thread, and because ShowDialog is
                        // modal, the pool thread waits until the dialog closes.
                        Invoke(new MethodInvoker(() => MainForm2.GetInstance().ShowDialog(GetInstance())));
                    }
                }
                catch (ManagementException)
                {
                    // A failed query leads to the same dialog as a failed match.
                    Invoke(new MethodInvoker(() => MainForm2.GetInstance().ShowDialog(GetInstance())));
                }
            });
        }

        /// <summary>
        /// Wired to MouseDown of the title bar. It stores the press point inside the
        /// bar and starts the drag.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the title bar, which sits at the form's top-left corner,
            // so they are also the press offset inside the borderless form.
            DragState.IsMoving = true;
            DragState.MoveX = e.X;
            DragState.MoveY = e.Y;
        }

        private void TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (DragState.IsMoving)
            {
                // MousePosition is in screen coordinates; pressing at (100, 20) and moving the
                // cursor to (600, 300) places the form at (500, 280), which keeps the press point
                // under the cursor.
                SetDesktopLocation(MousePosition.X - DragState.MoveX, MousePosition.Y - DragState.MoveY);
            }
        }

        private void TitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops MouseMove from repositioning the form after the button is
            // released.
            DragState.IsMoving = false;
        }

        /// <summary>
        /// Home reuses the dashboard singleton, while the other navigation buttons create a new
        /// form on each click.
        /// </summary>
        private void btnAnasayfa_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            // The cast holds because this handler is wired only to a Button's Click.
            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(DashboardForm.GetInstance());
        }

        private void btnSosyal_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new LauncherForm());
        }

        private void btnSss_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new FaqForm());
        }

        private void btnHakkimizda_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new NoticeForm());
        }

        private void btnIletisim_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new AboutForm());
        }

        private void btnGeribildirim_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new ContactForm());
        }

        private void btnCeviri_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new GameLibraryForm());
        }

        private void btnUyelik_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.HighlightButton((Button) sender);
            FormHost.ShowForm(new SplashForm2());
        }

        /// <summary>
        /// Unlike the navigation buttons, login clears the highlight instead of moving it, because
        /// the login form is not one of the navigation pages.
        /// </summary>
        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (WelcomeState.IsWelcoming)
            {
                return;
            }

            ButtonHighlighter.ClearHighlight();
            // The constructor argument is the same pooled string that txt_MyGames_Enter writes
            // into the search box.
            FormHost.ShowForm(new LoginForm(StringPool.GetString68()));
        }

        /// <summary>
        /// Each Enter/Leave pair below swaps one control between its hover image and its normal
        /// image.
        /// </summary>
        private void btnGiris_MouseEnter(object sender, EventArgs e)
        {
            btnGiris.BackgroundImage = Resources2.giris_hover;
        }

        private void btnGiris_MouseLeave(object sender, EventArgs e)
        {
            btnGiris.BackgroundImage = Resources2.giris_normal;
        }

        private void btnAnasayfa_MouseEnter(object sender, EventArgs e)
        {
            btnAnasayfa.BackgroundImage = Resources2.anasayfahover;
        }

        private void btnAnasayfa_MouseLeave(object sender, EventArgs e)
        {
            btnAnasayfa.BackgroundImage = Resources2.anasayfa;
        }

        private void btnCeviri_MouseEnter(object sender, EventArgs e)
        {
            btnCeviri.BackgroundImage = Resources2.çevirilerimiz_hover;
        }

        private void btnCeviri_MouseLeave(object sender, EventArgs e)
        {
            btnCeviri.BackgroundImage = Resources2.çevirilerimiz_normal;
        }

        private void btnSosyal_MouseEnter(object sender, EventArgs e)
        {
            btnSosyal.BackgroundImage = Resources2.sosyalhover;
        }

        private void btnSosyal_MouseLeave(object sender, EventArgs e)
        {
            btnSosyal.BackgroundImage = Resources2.sosyal;
        }

        private void btnSss_MouseEnter(object sender, EventArgs e)
        {
            btnSss.BackgroundImage = Resources2.ssshover;
        }

        private void btnSss_MouseLeave(object sender, EventArgs e)
        {
            btnSss.BackgroundImage = Resources2.sss;
        }

        private void btnHakkimizda_MouseEnter(object sender, EventArgs e)
        {
            btnHakkimizda.BackgroundImage = Resources2.hakkmıızdahover;
        }

        private void btnHakkimizda_MouseLeave(object sender, EventArgs e)
        {
            btnHakkimizda.BackgroundImage = Resources2.hakkımızda;
        }

        private void btnIletisim_MouseEnter(object sender, EventArgs e)
        {
            btnIletisim.BackgroundImage = Resources2.iletişimhover;
        }

        private void btnIletisim_MouseLeave(object sender, EventArgs e)
        {
            btnIletisim.BackgroundImage = Resources2.iletişim;
        }

        private void btnGeribildirim_MouseEnter(object sender, EventArgs e)
        {
            btnGeribildirim.BackgroundImage = Resources2.geribildirimhover;
        }

        private void btnGeribildirim_MouseLeave(object sender, EventArgs e)
        {
            btnGeribildirim.BackgroundImage = Resources2.geribilidirim;
        }

        /// <summary>
        /// The name label, the account icon and the drop-down arrow share one hover look, so
        /// entering any of the three lights all three and leaving any of them resets all three.
        /// </summary>
        private void lbl_User_MouseEnter(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_hover;
            btnDach.BackgroundImage = Resources2.dropdown_hover;
            lbl_User.ForeColor = Color.FromArgb(47, 204, 112);
        }

        private void lbl_User_MouseLeave(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_normal;
            btnDach.BackgroundImage = Resources2.dropdown;
            lbl_User.ForeColor = Color.White;
        }

        private void pnlAccount_MouseEnter(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_hover;
            btnDach.BackgroundImage = Resources2.dropdown_hover;
            lbl_User.ForeColor = Color.FromArgb(47, 204, 112);
        }

        private void pnlAccount_MouseLeave(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_normal;
            btnDach.BackgroundImage = Resources2.dropdown;
            lbl_User.ForeColor = Color.White;
        }

        private void btnDach_MouseEnter(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_hover;
            btnDach.BackgroundImage = Resources2.dropdown_hover;
            lbl_User.ForeColor = Color.FromArgb(47, 204, 112);
        }

        private void btnDach_MouseLeave(object sender, EventArgs e)
        {
            pnlAccount.BackgroundImage = Resources2.uye_buton_normal;
            btnDach.BackgroundImage = Resources2.dropdown;
            lbl_User.ForeColor = Color.White;
        }

        /// <summary>
        /// Despite its name, this handler is wired to btnUyelik's MouseEnter and changes only that
        /// button's image.
        /// </summary>
        private void pUyelik_MouseEnter(object sender, EventArgs e)
        {
            btnUyelik.BackgroundImage = Resources2.uyelikhover;
        }

        private void pUyelik_MouseLeave(object sender, EventArgs e)
        {
            btnUyelik.BackgroundImage = Resources2.uyelik;
        }


        /// <summary>
        /// Close on this form is the only action of the close button; minimize only changes
        /// WindowState.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnküçültt_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// These handlers use sender instead of the field, so they work for whichever Button they
        /// are attached to.
        /// </summary>
        private void btnKapat_MouseEnter(object sender, EventArgs e)
        {
            ((Button) sender).BackgroundImage = Resources2.kapat_buton_hover;
        }

        private void btnKapat_MouseLeave(object sender, EventArgs e)
        {
            ((Button) sender).BackgroundImage = Resources2.kapat_buton_normal;
        }

        private void btnküçültt_MouseEnter(object sender, EventArgs e)
        {
            ((Button) sender).BackgroundImage = Resources2.simged_buton_hover;
        }

        private void btnküçültt_MouseLeave(object sender, EventArgs e)
        {
            ((Button) sender).BackgroundImage = Resources2.simged_buton_normal;
        }

        /// <summary>
        /// The label, the icon and the arrow all open or close the same user menu.
        /// </summary>
        private void lbl_User_Click(object sender, EventArgs e)
        {
            UserPanelController.ToggleMenu();
        }

        private void pnlAccount_Click(object sender, EventArgs e)
        {
            UserPanelController.ToggleMenu();
        }

        private void btnDach_Click(object sender, EventArgs e)
        {
            UserPanelController.ToggleMenu();
        }

        /// <summary>
        /// Logout is awaited first; after that the local user state is reset, the dashboard is
        /// shown, the account panel is redrawn, and ToggleMenu runs once more, because the Logout
        /// label sits inside the menu it toggles.
        /// </summary>
        private async void lbl_Logout_Click(object sender, EventArgs e)
        {
            await ClientInfoGatherer.LogoutAsync();
            UsersMeHelper.Reset();
            FormHost.ShowForm(DashboardForm.GetInstance());
            UserPanelController.RefreshUserPanel();
            UserPanelController.ToggleMenu();
        }

        /// <summary>
        /// Menu pages are not navigation buttons, so each one clears the highlight before its form
        /// is shown.
        /// </summary>
        private void lbl_ChangePassword_Click(object sender, EventArgs e)
        {
            ButtonHighlighter.ClearHighlight();
            FormHost.ShowForm(new ChangePasswordForm());
        }

        private void lbl_Library_Click(object sender, EventArgs e)
        {
            ButtonHighlighter.ClearHighlight();
            FormHost.ShowForm(new LibraryForm());
        }

        private void lbl_Tutorial_Click(object sender, EventArgs e)
        {
            // Starts a process from a pooled string and leaves the highlight and the hosted form
            // unchanged.
            Process.Start(StringPool.GetString102());
        }

        private void lbl_FreeMode_Click(object sender, EventArgs e)
        {
            ButtonHighlighter.ClearHighlight();
            FormHost.ShowForm(new DiscordLinkForm());
        }

        /// <summary>
        /// The hover shade of 25 is slightly lighter than the menu's background of 20, which
        /// MouseLeave restores.
        /// </summary>
        private void menuLabel_MouseEnter(object sender, EventArgs e)
        {
            var label = (Label) sender;
            label.BackColor = Color.FromArgb(25, 25, 25);
        }

        private void menuLabel_MouseLeave(object sender, EventArgs e)
        {
            var label = (Label) sender;
            label.BackColor = Color.FromArgb(20, 20, 20);
        }

        /// <summary>
        /// Hides the settings form when it is already visible; otherwise it opens it modally with
        /// this window as owner.
        /// </summary>
        private void settings_buton_Click(object sender, EventArgs e)
        {
            if (SettingsForm.GetInstance().Visible)
            {
                SettingsForm.GetInstance().Visible = false;
            }

            else
            {
                SettingsForm.GetInstance().ShowDialog(this);
            }
        }

        private void settings_buton_MouseEnter(object sender, EventArgs e)
        {
            settings_buton.BackgroundImage = Resources2.settings_hover;
        }

        private void settings_buton_MouseLeave(object sender, EventArgs e)
        {
            settings_buton.BackgroundImage = Resources2.settings;
        }

        /// <summary>
        /// Skips the placeholder text and an empty box, so neither one starts a search.
        /// </summary>
        private void txt_MyGames_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_MyGames.Text != StringPool.GetString103() && txt_MyGames.Text != null &&
                    txt_MyGames.Text.Length > 0)
                {
                    // In the two library views all matches go to the open form; on any other page
                    // only the first three go into the dropdown.
                    if (FormHost.IsGameLibraryView())
                    {
                        var gameLibrary = (GameLibraryForm) FormHost.GetCurrentForm();
                        gameLibrary.ShowGames(GameListFilter.FindGames(txt_MyGames.Text));
                    }
                    else if (FormHost.IsLibraryView())
                    {
                        var library = (LibraryForm) FormHost.GetCurrentForm();
                        library.ShowGames(GameListFilter.FindGames(txt_MyGames.Text));
                    }
                    else
                    {
                        DropDown.Visible = txt_MyGames.Text.Length > 0;
                        // Take(3) caps the list at three rows, which MakePanels sizes to 3 * 55 +
                        // 5 = 170 pixels.
                        MakePanels(GameListFilter.FindGames(txt_MyGames.Text).Take(3).ToList());
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Rebuilds the suggestion dropdown. Each game's Photos must contain an entry with IsMain,
        /// because First throws otherwise. Images load one after another and are awaited, so rows
        /// appear in order. The old rows are disposed, and a rebuild that a newer one has overtaken
        /// while its images load stops without adding rows.
        /// </summary>
        private async void MakePanels(List<MyGameListClientDto> result)
        {
            // Each call takes a new number; a rebuild that finds a different number after an await
            // knows that a later keystroke has started a newer rebuild.
            var version = ++_panelsVersion;
            // ToList copies the controls first, so disposing them does not change the collection
            // while it is being walked.
            DropDown.Controls.Cast<Control>().ToList().ForEach(control => control.Dispose());
            DropDown.Controls.Clear();
            // A null or empty result falls through to the single not-found label.
            if (result?.Count > 0)
            {
                var i = 0;
                foreach (var item in result)
                {
                    // Rows are 50 pixels tall and 55 apart: row i sits at y = 5 + 55i, so the
                    // third row (i = 2) is at y = 115.
                    var panel = new Panel
                    {
                        Location = new Point(5, 5 + i * 55), Size = new Size(215, 50),
                        BackColor = Color.FromArgb(40, 40, 40)
                    };
                    panel.MouseEnter += ItemChoiced_MouseEnter;
                    // The await inside this initializer hands control back to the UI loop, and
                    // another keystroke can start a newer rebuild while the image loads.
                    var pictureBox = new GamePictureBox
                    {
                        GameName = item.Name, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(0, 0),
                        Size = new Size(38, 50), TabStop = false,
                        Image = await ImageCache.LoadPhotoAsync(item.Photos.First(x => x.IsMain).PhotoUrl),
                        Cursor = Cursors.Hand
                    };
                    pictureBox.MouseEnter += ItemChoiced_MouseEnter;
                    pictureBox.Click += ItemChoicedGame_PhotoClick;

                    var gameNameLabel = new Label
                    {
                        Font = new Font(StringPool.GetString91(), 10f, FontStyle.Regular,
                            GraphicsUnit.Point, (byte) 162),
                        BackColor = Color.FromArgb(40, 40, 40), ForeColor = Color.FromArgb(11, 212, 166),
                        Location = new Point(38, 0), Size = new Size(177, 50), TextAlign = ContentAlignment.MiddleCenter,
                        Text = item.Name, Cursor = Cursors.Hand
                    };
                    gameNameLabel.MouseEnter += ItemChoiced_MouseEnter;
                    gameNameLabel.Click += ItemChoicedLabel_Click;


                    panel.Controls.Add(gameNameLabel);
                    panel.Controls.Add(pictureBox);

                    // Checked after the await and just before the add; a stale row is disposed and
                    // the method returns without setting the height, which the newer rebuild sets
                    // instead.
                    if (version != _panelsVersion)
                    {
                        panel.Dispose();
                        return;
                    }
                    DropDown.Controls.Add(panel);
                    // i counts only the rows that were added, so positions stay consecutive.
                    i++;
                }
            }
            else
            {
                // With no matches the dropdown holds one label, so its height becomes 1 * 55 + 5 =
                // 60.
                var lable = new Label
                {
                    Font = new Font(StringPool.GetString91(), 10f, FontStyle.Regular,
                        GraphicsUnit.Point, (byte) 162),
                    BackColor = Color.FromArgb(40, 40, 40), ForeColor = Color.FromArgb(80, 70, 70),
                    Location = new Point(5, 5), Size = new Size(215, 50), TextAlign = ContentAlignment.MiddleCenter,
                    Text = StringPool.GetString739()
                };

                DropDown.Controls.Add(lable);
            }

            // Height follows the number of children: 5 pixels of top padding plus 55 per row.
            DropDown.Height = DropDown.Controls.Count * 55 + 5;
            // The rounded shape is applied again because the height has just changed.
            bunifuElipse1.ApplyElipse(DropDown, 5);
        }

        /// <summary>
        /// The picture box carries the game name in GameName, while the label click below reads its
        /// Text; both clicks hide the dropdown and clear the highlight.
        /// </summary>
        private void ItemChoicedGame_PhotoClick(object sender, EventArgs e)
        {
            FormHost.ShowForm(new GameDetailsForm(((GamePictureBox) sender).GameName));
            DropDown.Visible = false;
            ButtonHighlighter.ClearHighlight();
        }

        private void ItemChoicedLabel_Click(object sender, EventArgs e)
        {
            FormHost.ShowForm(new GameDetailsForm(((Label) sender).Text));
            DropDown.Visible = false;
            ButtonHighlighter.ClearHighlight();
        }

        /// <summary>
        /// All rows go back to the base shade before the hovered one is darkened, so only one row
        /// looks highlighted at a time.
        /// </summary>
        private void ItemChoiced_MouseEnter(object sender, EventArgs e)
        {
            var panel = (Control) sender;
            BackColorDrop();

            // For a picture box, every sibling in its row is darkened as well; for a label, only
            // the label and its row panel change.
            if (panel is GamePictureBox)
            {
                foreach (Control item in panel.Parent.Controls)
                {
                    item.BackColor = Color.FromArgb(30, 30, 30);
                }
            }

            panel.BackColor = Color.FromArgb(30, 30, 30);
            panel.Parent.BackColor = Color.FromArgb(30, 30, 30);
        }

        /// <summary>
        /// Resets two levels, the row panels and their direct children, to the base shade 40.
        /// </summary>
        private void BackColorDrop()
        {
            foreach (Control panel in DropDown.Controls)
            {
                panel.BackColor = Color.FromArgb(40, 40, 40);
                foreach (Control control in panel.Controls)
                {
                    control.BackColor = Color.FromArgb(40, 40, 40);
                }
            }
        }

        /// <summary>
        /// Wired to the dropdown's own MouseLeave, so leaving the dropdown clears any row
        /// highlight.
        /// </summary>
        private void ItemChoicedPanel_MouseLeave(object sender, EventArgs e)
        {
            BackColorDrop();
        }

        /// <summary>
        /// Focus swaps the placeholder for the pooled replacement string and keeps any other text
        /// as it is.
        /// </summary>
        private void txt_MyGames_Enter(object sender, EventArgs e)
        {
            txt_MyGames.Text = txt_MyGames.Text == StringPool.GetString103()
                ? StringPool.GetString68()
                : txt_MyGames.Text;
        }

        /// <summary>
        /// Leaving the box always restores the placeholder and hides the dropdown, so typed text is
        /// not kept; the placeholder check in OnValueChanged stops it from starting a search.
        /// </summary>
        private void txt_MyGames_Leave(object sender, EventArgs e)
        {
            txt_MyGames.Text = StringPool.GetString103();
            DropDown.Visible = false;
        }
    }
}
