/*
 * A Windows Forms login screen that checks the e-mail and password with a validator and a picture
 * code, posts them to account/login, then loads the current user's details. If the user has not
 * yet accepted the agreement, it shows a scrollable agreement panel; otherwise it goes straight to
 * the library screen. The login click stores _token and _responseData, and HomePageChange later
 * reads both, so navigation only works after a successful lookup. _sendable blocks repeat logins,
 * _isAgreed holds navigation back, and _isScrolledToEnd gates the agreement checkbox. Remembered
 * credentials are saved with Windows DPAPI and read back on Load.
 */
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.FormsCrossCutting.Validators;
using Bunifu.Framework.UI;
using Core.Extensions;
using Entity.Dtos;
using FluentValidation.Results;
using LoginRequestDTO = Anonymous.FormsCrossCutting.Requests.LoginRequestDTO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// Each instance keeps the state of one login attempt across its event handlers; nothing in the
    /// form resets that state between attempts except _sendable.
    /// </summary>
    public class LoginForm : Form
    {
        /// <summary>
        /// Draws alerts inside LogArea, so it can only be built after InitializeComponent has
        /// created that panel.
        /// </summary>
        private readonly AlertManager _alertManager;
        /// <summary>
        /// Holds the user-lookup envelope and its status code, filled by btnLogin_Click and read by
        /// HomePageChange.
        /// </summary>
        private (APIResponse<MyUserDetailsClientDto>, HttpStatusCode) _responseData;
        /// <summary>
        /// Holds the token from a successful account/login call; it is handed to ClientInfoGatherer
        /// both before and after the user lookup.
        /// </summary>
        private string _token;
        /// <summary>
        /// True while no login request is in flight.
        /// </summary>
        private bool _sendable = true;
        /// <summary>
        /// Starts true so users who have already accepted the agreement pass HomePageChange's guard
        /// without any extra step.
        /// </summary>
        private bool _isAgreed = true;
        /// <summary>
        /// Set to true only by the two scroll handlers; nothing in this form sets it back to false.
        /// </summary>
        private bool _isScrolledToEnd;
        /// <summary>
        /// Counts presses handled by the first branch of btnAgree_ClickAsync, whether or not the
        /// checkbox was ticked.
        /// </summary>
        private int _agreePressCount = 0;
        /// <summary>
        /// Links the agreement text panel to the custom thumb and track panels; it is attached only
        /// when the agreement is shown.
        /// </summary>
        private readonly ScrollSynchronizer _scrollSynchronizer = new ScrollSynchronizer(ButtonAction.None);

        private IContainer components;
        private RoundedPanel LogArea;
        private RoundedPanel pnlLogin;
        private PictureBox pbxSeparator;
        private Label lblRegisterHere;
        private Label lblForgotPassword;
        private Label lblPassword;
        private Label lblEmail;
        private BunifuMetroTextbox txtUsername;
        private BunifuMetroTextbox txtPassword;
        private PictureBox pbxShadow;
        private Button btnLogin;
        private RoundedPanel ContractArea;
        private Panel pnlAgreementTrack;
        private Panel pnlAgreementThumb;
        private RoundedPanel pnlAgreementFrame;
        private CompositedGradientPanel pnlAgreementText;
        private Label lblContractApproval;
        private BunifuCheckbox chbContractApproval;
        private Button btnAgree;
        private RoundedPanel pnlContractApproval;
        private BunifuCheckbox chbRemeberMe;
        private Label lblRememberMe;
        private Label lblInfo;
        private PictureBox pbxCaptcha;
        private Label lblCaptcha;
        private BunifuMetroTextbox txtCaptcha;
        private PictureBox pbxRefreshCaptcha;

        /// <summary>
        /// A non-blank reason is shown as a warning as soon as the form opens; a blank one shows
        /// nothing.
        /// </summary>
        public LoginForm(string reason)
        {
            InitializeComponent();

            _alertManager = new AlertManager(LogArea);

            if (!reason.IsNullOrEmptyOrWhiteSpace())
            {
                _alertManager.ShowAlert(reason, ThemeColors.Warning, 5);
            }

            // The first picture code is drawn at the picture box's designer size of 130 by 30,
            // before the form is loaded.
            pbxCaptcha.Image = CaptchaGenerator.CreateImage(pbxCaptcha.Width, pbxCaptcha.Height);
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // Pressing Enter anywhere on the form raises btnLogin_Click, so keyboard logins pass
            // through the same _sendable guard.
            AcceptButton = btnLogin;

            // Both stored values must be non-empty for the fields to be pre-filled; HomePageChange
            // clears both together when "remember me" is off, so a half-saved pair never fills the
            // form.
            if (AppSettings.Default.EMail != string.Empty && AppSettings.Default.Password != string.Empty)
            {
                txtUsername.Text = AppSettings.Default.EMail;
                // The stored password is DPAPI-protected for the current Windows user;
                // UnprotectSetting hands back the raw stored string if it is not valid Base64 or
                // cannot be decrypted.
                txtPassword.Text = UnprotectSetting(AppSettings.Default.Password);
                // Ticking the box here means the next successful login saves the credentials again
                // instead of clearing them.
                chbRemeberMe.Checked = true;
            }
        }

        /// <summary>
        /// Swaps the background image while the pointer is over the button; MouseLeave restores the
        /// normal image, which is also the designer default.
        /// </summary>
        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            btnLogin.BackgroundImage = Resources2.girisSAYFA_hover;
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            btnLogin.BackgroundImage = Resources2.girisSAYFA_normal;
        }

        /// <summary>
        /// async void, so WinForms does not await it; the _sendable flag is what stops overlapping
        /// requests while the awaits below run.
        /// </summary>
        private async void btnLogin_Click(object sender, EventArgs e)
        {
            #region Validation

            // _sendable is cleared once a request starts and set back
            // only by ShowError, so a second click while the server call runs just shows a wait
            // notice.
            if (!_sendable)
            {
                _alertManager.ShowAlert("Servera bağlanıyor, lütfen bekleyin.", ThemeColors.Warning, 5);
            }
            else
            {
                // AppId is fixed at 1 for every login request sent from this form.
                var request = new LoginRequestDTO
                {
                    Email = txtUsername.Text,
                    Password = txtPassword.Text,
                    AppId = 1
                };

                var loginValidator = new LoginValidator();
                ValidationResult result = await loginValidator.ValidateAsync(request);

                if (!result.IsValid)
                {
                    // Only the first validation error is shown, even when several rules fail.
                    _alertManager.ShowAlert(result.Errors[0].ErrorMessage, ThemeColors.Danger, 5);
                    return;
                }

                // The picture code is checked only after the validator passes, and both checks
                // return before _sendable is cleared, so failed input leaves the button usable.
                if (!CaptchaGenerator.IsMatch(txtCaptcha.Text))
                {
                    _alertManager.ShowAlert("Girdiğiniz doğrulama kodu hatalı, lütfen tekrar deneyiniz.", ThemeColors.Danger, 5);
                    return;
                }

                // This informational notice is removed by RemoveFirstShortAlert once the user
                // lookup succeeds; on error paths it stays up next to the error alert.
                _alertManager.ShowTimedAlert("Sunucuya bağlanılıyor, lütfen bekleyin.", ThemeColors.Info);
                // Cleared only after local checks pass; every server-error path restores it
                // through ShowError.
                _sendable = false;

                try
                {
                    #region Login
                    (APIResponse<string>, HttpStatusCode) response = await ApiHelper<string>.Post(request, "account/login", "");

                    if (response.Item2 == HttpStatusCode.OK)
                    {
                        // The error log path is set before any further call so a later failure in
                        // this block can be written out.
                        BugFinder.SetPath(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

                        _token = response.Item1.data;
                        // The e-mail and token are handed over before the user lookup is awaited.
                        ClientInfoGatherer.SetUserInfo(request.Email, _token);
                        _responseData = await UsersMeHelper.GetUsersMeAsync();

                        if (_responseData.Item2 == HttpStatusCode.OK)
                        {
                            // Clears the connecting notice before either the agreement panel or
                            // the navigation alert appears.
                            _alertManager.RemoveFirstShortAlert();

                            // When the agreement is not yet accepted, _isAgreed is cleared first
                            // so the HomePageChange call below returns at once; navigation then
                            // waits for btnAgree.
                            if (!_responseData.Item1.data.IsAgreedContract)
                            {
                                _isAgreed = false;
                                // ContractArea sits inside LogArea and overlaps the login panel's
                                // area, so BringToFront is needed to draw it above pnlLogin.
                                ContractArea.Visible = true;
                                ContractArea.BringToFront();
                                // The status code of the agreement request is discarded; the text
                                // is read from the data field regardless.
                                var (agreement, _) =
                                    await ApiHelper<AgreementClientDto>.Get("agreement/getForClient", "");
                                // The agreement text arrives with literal backslash-n sequences,
                                // which are turned into real line breaks. The 310 px min and max
                                // width makes the label wrap inside the 334 px scroll panel and
                                // grow only in height.
                                var label = new Label
                                {
                                    AutoSize = true,
                                    Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                                    ForeColor = Color.White,
                                    Location = new Point(5, 5),
                                    Margin = new Padding(0),
                                    MaximumSize = new Size(310, 0),
                                    MinimumSize = new Size(310, 0),
                                    Text = agreement.data.Content.Replace("\\n", Environment.NewLine),
                                    TextAlign = ContentAlignment.MiddleCenter,
                                    AccessibleName = agreement.data.Content.Replace("\\n", Environment.NewLine),
                                    AccessibleDescription = agreement.data.Content.Replace("\\n", Environment.NewLine)
                                };


                                // pnlAgreementText has AutoScroll on, so the tall label gives it
                                // the scroll range that the end-of-text checks measure.
                                pnlAgreementText.Controls.Add(label);
                                AttachAgreementScroll();
                            }

                            // Runs on both paths; with the agreement pending it is a no-op because
                            // _isAgreed is false.
                            HomePageChange();

                        }
                        else if (_responseData.Item2 == HttpStatusCode.BadRequest)
                        {
                            ShowError("Kullanıcı bilgilerine erişilirken hata aldık");
                            // Clears the cached user data after a failed lookup so the next login
                            // attempt fetches it again.
                            UsersMeHelper.Reset();
                        }
                        else if (_responseData.Item2 == HttpStatusCode.InternalServerError)
                        {
                            ShowError("Sunucu hatası");
                            UsersMeHelper.Reset();
                        }
                        else
                        {
                            ShowError("Bilinmeyen bir hata oluştu");
                            UsersMeHelper.Reset();
                        }

                    }
                    else
                    {
                        // Maps login failures to messages: 400, 404, 500 and 429 each get their
                        // own text, and any other code gets the generic one. Every branch goes
                        // through ShowError, so the button is usable again.
                        if (response.Item2 == HttpStatusCode.BadRequest)
                        {
                            ShowError("E-Posta adresiniz veya şifreniz hatalı");
                        }
                        else if (response.Item2 == HttpStatusCode.NotFound)
                        {
                            ShowError("Girdiğiniz bilgilerle kayıtlı bir hesabınız bulunmuyor");
                        }
                        else if (response.Item2 == HttpStatusCode.InternalServerError)
                        {
                            ShowError("Bağlantı hatası");
                        }
                        else if (response.Item2 == (HttpStatusCode)429)
                        {
                            ShowError("Çok fazla istekte bulunuldu");
                        }
                        else
                        {
                            ShowError("Bilinmeyen bir hata oluştu");
                        }
                    }
                    #endregion
                }
                catch (Exception exc)
                {

                    // Any exception from the requests or the UI work above lands here. Its
                    // message, stack trace, source and inner exception are put in
                    // BugFinder.Message, and ShowError re-enables login.
                    BugFinder.SetPath(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    BugFinder.Message = exc.Message + "\n" + exc.StackTrace + "\n" + exc.Source + "\n" + exc.InnerException;
                    ShowError("Şimdilik hiç birşey ifade edemiyorum");
                }
            }
            #endregion

        }

        /// <summary>
        /// Every error path comes through here, so it is also the single place that re-enables the
        /// login button.
        /// </summary>
        private void ShowError(string message)
        {
            _alertManager.ShowAlert(message, ThemeColors.Danger, 5);
            _sendable = true;
        }

        #region MouseEvents
        /// <summary>
        /// Called each time the agreement is shown, so a second showing on the same form attaches
        /// the wheel handler and the scroll synchronizer again.
        /// </summary>
        private void AttachAgreementScroll()
        {
            pnlAgreementText.MouseWheel += new MouseEventHandler(pnlAgreementText_MouseWheel);
            _scrollSynchronizer.Attach(pnlAgreementText, pnlAgreementThumb, pnlAgreementTrack);
        }

        /// <summary>
        /// MouseMove fires on any pointer movement over the thumb, not only while dragging, so
        /// hovering over the thumb once the text is near the bottom also counts as reaching the
        /// end.
        /// </summary>
        private void pnlAgreementThumb_MouseMove(object sender, MouseEventArgs e)
        {
            // Treated as the end of the text when within 30 px of the bottom, e.g. Maximum 900 and
            // Height 392 give a threshold of Value ≥ 478.
            if (pnlAgreementText.VerticalScroll.Value + 30 >= pnlAgreementText.VerticalScroll.Maximum - pnlAgreementText.Height)
            {
                _isScrolledToEnd = true;
                chbContractApproval.Checked = true;
            }
        }

        /// <summary>
        /// For example, with Maximum 900 and Height 392 only a Value of exactly 509 sets the flag;
        /// a wheel step that jumps past it leaves _isScrolledToEnd false.
        /// </summary>
        private void pnlAgreementText_MouseWheel(object sender, MouseEventArgs e)
        {
            // Unlike the drag check there is no tolerance here: only an exact Value of Maximum −
            // Height + 1 counts as the end.
            if (pnlAgreementText.VerticalScroll.Value - 1 == pnlAgreementText.VerticalScroll.Maximum - pnlAgreementText.Height)
            {
                _isScrolledToEnd = true;
                chbContractApproval.Checked = true;
            }
        }

        private void lblRegisterHere_Click(object sender, EventArgs e)
        {
            // Opens the registration form through FormHost and then clears the navigation
            // highlight, since this screen has no menu button of its own.
            FormHost.ShowForm(new RegisterForm());
            ButtonHighlighter.ClearHighlight();
        }

        private void lblForgotPassword_Click(object sender, EventArgs e)
        {
            // Same pattern as the register link, leading to the password form.
            FormHost.ShowForm(new ChangePasswordForm2());
            ButtonHighlighter.ClearHighlight();
        }

        /// <summary>
        /// The agreement checkbox can only end up checked after the text has been scrolled to the
        /// end; until then any click resets it and shows a warning.
        /// </summary>
        private void lblContractApproval_Click(object sender, EventArgs e)
        {
            if (!_isScrolledToEnd)
            {
                chbContractApproval.Checked = false;
                ContractArea.Visible = true;
                _alertManager.ShowAlert(StringPool.GetString286(), ThemeColors.Warning, 5);
            }
            else
            {
                chbContractApproval.Checked = true;
            }
        }

        /// <summary>
        /// Presses one to four see counts 0 to 3 and act on the agreement; the fifth press sees
        /// count 4, logs out and shows the dashboard instead.
        /// </summary>
        private async void btnAgree_ClickAsync(object sender, EventArgs e)
        {
            // Up to four presses act on the agreement; after that, a press signs the user out, since
            // the agreement was never accepted, and goes to the dashboard.
            if (_agreePressCount <= 3)
            {
                if (chbContractApproval.Checked)
                {
                    // Set before HomePageChange so its guard lets navigation run; the agree call
                    // is sent afterwards and its result is not checked.
                    _isAgreed = true;
                    ContractArea.Visible = false;
                    // HomePageChange is async void, so it runs up to its first await (file write,
                    // settings save and alert) before the agree request below is sent.
                    HomePageChange();
                    await ApiHelper<string>.Get("agreement/agree", ClientInfoGatherer.GetToken());
                }
                else
                {
                    _alertManager.ShowAlert("Sözleşmeyi onaylayınız", ThemeColors.Warning, 5);
                }

                // Incremented on unchecked presses too, so warnings use up the four allowed
                // attempts.
                _agreePressCount++;
            }
            else
            {
                await ClientInfoGatherer.LogoutAsync();
                FormHost.ShowForm(DashboardForm.GetInstance());
                ButtonHighlighter.ApplyPendingButton();
            }
        }

        /// <summary>
        /// Encodes UTF-8 bytes as Base64; HomePageChange uses it for the lastuser file.
        /// </summary>
        private static string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        private static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Encrypts with DPAPI under CurrentUser scope and no extra entropy, so only the same
        /// Windows account can decrypt it; the result is Base64 so it fits a string setting.
        /// </summary>
        private static string ProtectSetting(string value)
        {
            var protectedBytes = ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(protectedBytes);
        }

        /// <summary>
        /// Reverses ProtectSetting. A FormatException (not Base64) or CryptographicException (other
        /// user or machine, corrupt data) returns the input unchanged instead of throwing, so
        /// loading the form never fails on a bad setting.
        /// </summary>
        private static string UnprotectSetting(string value)
        {
            try
            {
                var plainBytes = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
                return Encoding.UTF8.GetString(plainBytes);
            }
            catch (FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                return value;
            }
        }

        /// <summary>
        /// Wired to the checkbox's own Click. A direct click before the text has been scrolled to
        /// the end is undone and the warning is shown, matching the label handler.
        /// </summary>
        private void ContractApprovedMessage(object sender, EventArgs e)
        {
            if (!_isScrolledToEnd)
            {
                chbContractApproval.Checked = false;
                ContractArea.Visible = true;
                _alertManager.ShowAlert(StringPool.GetString286(), ThemeColors.Warning, 5);
            }
            else
            {
                chbContractApproval.Checked = true;
            }
        }

        /// <summary>
        /// Lets a click on the label toggle the checkbox beside it.
        /// </summary>
        private void lblRememberMe_Click(object sender, EventArgs e)
        {
            chbRemeberMe.Checked = !chbRemeberMe.Checked;
        }

        private void pbxRefreshCaptcha_Click(object sender, EventArgs e)
        {
            // The old image is disposed before it is replaced so its GDI resources are released
            // rather than left to the finalizer; the new image also carries a new code that
            // IsMatch checks against.
            pbxCaptcha.Image?.Dispose();
            pbxCaptcha.Image = CaptchaGenerator.CreateImage(pbxCaptcha.Width, pbxCaptcha.Height);
        }

        #endregion

        #region Home Page Require
        /// <summary>
        /// Saves the last user and the remembered credentials, then loads user info and opens the
        /// library screen. Exits at once while the agreement is still pending.
        /// </summary>
        private async void HomePageChange()
        {
            if (!_isAgreed)
            {
                return;
            }

            // Stores the e-mail as Base64 in a "lastuser" file in the parent of the per-user app
            // data folder; Base64 only encodes, it does not protect.
            File.WriteAllText(Path.Combine(Directory.GetParent(Application.LocalUserAppDataPath).FullName, "lastuser"), Base64Encode(txtUsername.Text));

            if (chbRemeberMe.Checked)
            {
                // The e-mail is saved as plain text, while the password goes through
                // ProtectSetting so that only the same Windows account can read it back in
                // LoginForm_Load.
                AppSettings.Default.EMail = txtUsername.Text;
                AppSettings.Default.Password = ProtectSetting(txtPassword.Text);
                AppSettings.Default.Save();
            }
            else
            {
                // Clearing both values together is what keeps LoginForm_Load's both-non-empty
                // check from pre-filling the form.
                AppSettings.Default.EMail = string.Empty;
                AppSettings.Default.Password = string.Empty;
                AppSettings.Default.Save();
            }

            _alertManager.ShowTimedAlert("Giriş yapılıyor, lütfen bekleyin.", ThemeColors.Info);
            // Uses _responseData from the login flow, so this must run after GetUsersMeAsync has
            // succeeded.
            bool userInfoSet = await ClientInfoGatherer.SetUserInfo(_responseData.Item1.data, _token);
            _alertManager.RemoveFirstShortAlert();

            // Auto-refresh starts only when user info was set; otherwise the library opens in its
            // default mode.
            if (userInfoSet)
            {
                // The true argument is passed only when user info was set, together with
                // FormHost's auto refresh.
                FormHost.ShowForm(new LibraryForm(true));
                FormHost.StartAutoRefresh();
            }
            else
            {
                FormHost.ShowForm(new LibraryForm());
            }

            // The user panel is refreshed, toggled and given its refresh timer only after the
            // library form is shown, on both branches.
            UserPanelController.RefreshUserPanel();
            UserPanelController.ToggleMenu();
            UserPanelController.StartRefreshTimer();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container that owns the form's components before the base form
        /// releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended: the login panel, the hidden agreement
        /// panel and the alert area inside LogArea. It also wires every click, mouse and Load
        /// handler used above. Control names and most texts come from StringPool. The agreement
        /// text panel is 334 by 392 with AutoScroll on, and the thumb panel starts at the top of a
        /// 392 px track.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            pbxShadow = new PictureBox();
            LogArea = new RoundedPanel();
            lblInfo = new Label();
            ContractArea = new RoundedPanel();
            pnlContractApproval = new RoundedPanel();
            btnAgree = new Button();
            chbContractApproval = new BunifuCheckbox();
            lblContractApproval = new Label();
            pnlAgreementTrack = new Panel();
            pnlAgreementThumb = new Panel();
            pnlAgreementFrame = new RoundedPanel();
            pnlAgreementText = new CompositedGradientPanel();
            pnlLogin = new RoundedPanel();
            pbxRefreshCaptcha = new PictureBox();
            pbxCaptcha = new PictureBox();
            lblCaptcha = new Label();
            txtCaptcha = new BunifuMetroTextbox();
            chbRemeberMe = new BunifuCheckbox();
            lblRememberMe = new Label();
            btnLogin = new Button();
            txtPassword = new BunifuMetroTextbox();
            txtUsername = new BunifuMetroTextbox();
            pbxSeparator = new PictureBox();
            lblRegisterHere = new Label();
            lblForgotPassword = new Label();
            lblPassword = new Label();
            lblEmail = new Label();
            ((ISupportInitialize)pbxShadow).BeginInit();
            LogArea.SuspendLayout();
            ContractArea.SuspendLayout();
            pnlContractApproval.SuspendLayout();
            pnlAgreementTrack.SuspendLayout();
            pnlAgreementFrame.SuspendLayout();
            pnlLogin.SuspendLayout();
            ((ISupportInitialize)pbxRefreshCaptcha).BeginInit();
            ((ISupportInitialize)pbxCaptcha).BeginInit();
            ((ISupportInitialize)pbxSeparator).BeginInit();
            SuspendLayout();

            pbxShadow.BackColor = Color.Transparent;
            pbxShadow.BackgroundImageLayout = ImageLayout.Zoom;
            pbxShadow.Image = Resources2.dropshadow_navbar;
            pbxShadow.Location = new Point(0, 0);
            pbxShadow.Margin = new Padding(0);
            pbxShadow.Name = StringPool.GetString184();
            pbxShadow.Size = new Size(1240, 10);
            pbxShadow.TabIndex = 6;
            pbxShadow.TabStop = false;

            LogArea.BackColor = Color.FromArgb(31, 31, 31);
            LogArea.BorderColor = Color.FromArgb(31, 31, 31);
            LogArea.Controls.Add(lblInfo);
            LogArea.Controls.Add(ContractArea);
            LogArea.Controls.Add(pnlLogin);
            LogArea.Location = new Point(20, 20);
            LogArea.Margin = new Padding(0);
            LogArea.Name = StringPool.GetString186();
            LogArea.Radius = 20;
            LogArea.Size = new Size(1200, 628);
            LogArea.TabIndex = 3;
            LogArea.Thickness = 1f;

            lblInfo.AccessibleDescription = StringPool.GetString287();
            lblInfo.AccessibleName = StringPool.GetString287();
            lblInfo.Font = new Font(StringPool.GetString175(), 14f);
            lblInfo.ForeColor = Color.White;
            lblInfo.Location = new Point(25, 25);
            lblInfo.Name = StringPool.GetString129();
            lblInfo.Size = new Size(341, 119);
            lblInfo.TabIndex = 13;
            lblInfo.Text = StringPool.GetString288();
            lblInfo.TextAlign = ContentAlignment.TopCenter;

            ContractArea.BackColor = Color.FromArgb(31, 31, 31);
            ContractArea.BackgroundImage = Resources2.loginframe;
            ContractArea.BackgroundImageLayout = ImageLayout.Stretch;
            ContractArea.BorderColor = Color.Transparent;
            ContractArea.Controls.Add(pnlContractApproval);
            ContractArea.Controls.Add(pnlAgreementTrack);
            ContractArea.Controls.Add(pnlAgreementFrame);
            ContractArea.ForeColor = Color.FromArgb(31, 31, 31);
            ContractArea.Location = new Point(412, 14);
            ContractArea.Margin = new Padding(0);
            ContractArea.Name = StringPool.GetString289();
            ContractArea.Radius = 20;
            ContractArea.Size = new Size(377, 600);
            ContractArea.TabIndex = 9;
            ContractArea.Thickness = 0f;
            ContractArea.Visible = false;

            pnlContractApproval.BackColor = Color.FromArgb(36, 36, 36);
            pnlContractApproval.BackgroundImageLayout = ImageLayout.Stretch;
            pnlContractApproval.BorderColor = Color.Transparent;
            pnlContractApproval.Controls.Add(btnAgree);
            pnlContractApproval.Controls.Add(chbContractApproval);
            pnlContractApproval.Controls.Add(lblContractApproval);
            pnlContractApproval.ForeColor = Color.FromArgb(31, 31, 31);
            pnlContractApproval.Location = new Point(21, 445);
            pnlContractApproval.Margin = new Padding(0);
            pnlContractApproval.Name = StringPool.GetString290();
            pnlContractApproval.Radius = 20;
            pnlContractApproval.Size = new Size(335, 96);
            pnlContractApproval.TabIndex = 11;
            pnlContractApproval.Thickness = 0f;

            btnAgree.AccessibleDescription = StringPool.GetString118();
            btnAgree.AccessibleName = StringPool.GetString118();
            btnAgree.BackColor = Color.Transparent;
            btnAgree.BackgroundImage = Resources2.girisSAYFA_normal;
            btnAgree.BackgroundImageLayout = ImageLayout.Stretch;
            btnAgree.Cursor = Cursors.Hand;
            btnAgree.FlatAppearance.BorderSize = 0;
            btnAgree.FlatStyle = FlatStyle.Flat;
            btnAgree.Location = new Point(42, 46);
            btnAgree.Margin = new Padding(0);
            btnAgree.Name = StringPool.GetString291();
            btnAgree.Size = new Size(250, 36);
            btnAgree.TabIndex = 30;
            btnAgree.UseVisualStyleBackColor = false;
            btnAgree.Click += new EventHandler(btnAgree_ClickAsync);

            chbContractApproval.AccessibleDescription = StringPool.GetString292();
            chbContractApproval.AccessibleName = StringPool.GetString292();
            chbContractApproval.BackColor = Color.FromArgb(132, 135, 140);
            chbContractApproval.ChechedOffColor = Color.FromArgb(132, 135, 140);
            chbContractApproval.Checked = false;
            chbContractApproval.CheckedOnColor = Color.FromArgb(51, 205, 117);
            chbContractApproval.ForeColor = Color.White;
            chbContractApproval.Location = new Point(22, 15);
            chbContractApproval.Margin = new Padding(4);
            chbContractApproval.Name = StringPool.GetString293();
            chbContractApproval.Size = new Size(20, 20);
            chbContractApproval.TabIndex = 28;
            chbContractApproval.Click += new EventHandler(ContractApprovedMessage);

            lblContractApproval.AccessibleDescription = StringPool.GetString294();
            lblContractApproval.AccessibleName = StringPool.GetString294();
            lblContractApproval.AutoSize = true;
            lblContractApproval.BackColor = Color.FromArgb(36, 36, 36);
            lblContractApproval.Cursor = Cursors.Hand;
            lblContractApproval.Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblContractApproval.ForeColor = Color.White;
            lblContractApproval.Location = new Point(45, 17);
            lblContractApproval.Margin = new Padding(0);
            lblContractApproval.Name = StringPool.GetString295();
            lblContractApproval.Size = new Size(267, 15);
            lblContractApproval.TabIndex = 29;
            lblContractApproval.Text = StringPool.GetString294();
            lblContractApproval.Click += new EventHandler(lblContractApproval_Click);

            pnlAgreementTrack.BackColor = Color.FromArgb(25, 25, 25);
            pnlAgreementTrack.Controls.Add(pnlAgreementThumb);
            pnlAgreementTrack.Location = new Point(338, 34);
            pnlAgreementTrack.Margin = new Padding(0);
            pnlAgreementTrack.Name = StringPool.GetString180();
            pnlAgreementTrack.Size = new Size(17, 392);
            pnlAgreementTrack.TabIndex = 7;

            pnlAgreementThumb.BackColor = Color.FromArgb(45, 45, 45);
            pnlAgreementThumb.Location = new Point(0, 0);
            pnlAgreementThumb.Margin = new Padding(0);
            pnlAgreementThumb.Name = StringPool.GetString181();
            pnlAgreementThumb.Size = new Size(17, 40);
            pnlAgreementThumb.TabIndex = 5;
            pnlAgreementThumb.MouseMove += new MouseEventHandler(pnlAgreementThumb_MouseMove);

            pnlAgreementFrame.BackColor = Color.FromArgb(36, 36, 36);
            pnlAgreementFrame.BackgroundImageLayout = ImageLayout.Stretch;
            pnlAgreementFrame.BorderColor = Color.Transparent;
            pnlAgreementFrame.Controls.Add(pnlAgreementText);
            pnlAgreementFrame.ForeColor = Color.FromArgb(31, 31, 31);
            pnlAgreementFrame.Location = new Point(21, 21);
            pnlAgreementFrame.Margin = new Padding(0);
            pnlAgreementFrame.Name = StringPool.GetString296();
            pnlAgreementFrame.Radius = 20;
            pnlAgreementFrame.Size = new Size(335, 405);
            pnlAgreementFrame.TabIndex = 9;
            pnlAgreementFrame.Thickness = 0f;

            pnlAgreementText.AccessibleName = StringPool.GetString297();
            pnlAgreementText.AutoScroll = true;
            pnlAgreementText.BackColor = Color.FromArgb(36, 36, 36);
            pnlAgreementText.BackgroundImage = (Image)resources.GetObject(StringPool.GetString298());
            pnlAgreementText.BackgroundImageLayout = ImageLayout.Stretch;
            pnlAgreementText.GradientBottomLeft = Color.FromArgb(36, 36, 36);
            pnlAgreementText.GradientBottomRight = Color.FromArgb(36, 36, 36);
            pnlAgreementText.GradientTopLeft = Color.FromArgb(36, 36, 36);
            pnlAgreementText.GradientTopRight = Color.FromArgb(36, 36, 36);
            pnlAgreementText.Location = new Point(0, 13);
            pnlAgreementText.Margin = new Padding(0);
            pnlAgreementText.Name = StringPool.GetString299();
            pnlAgreementText.Quality = 10;
            pnlAgreementText.Size = new Size(334, 392);
            pnlAgreementText.TabIndex = 13;

            pnlLogin.BackColor = Color.FromArgb(31, 31, 31);
            pnlLogin.BackgroundImage = Resources2.loginframe;
            pnlLogin.BackgroundImageLayout = ImageLayout.Stretch;
            pnlLogin.BorderColor = Color.Transparent;
            pnlLogin.Controls.Add(pbxRefreshCaptcha);
            pnlLogin.Controls.Add(pbxCaptcha);
            pnlLogin.Controls.Add(lblCaptcha);
            pnlLogin.Controls.Add(txtCaptcha);
            pnlLogin.Controls.Add(chbRemeberMe);
            pnlLogin.Controls.Add(lblRememberMe);
            pnlLogin.Controls.Add(btnLogin);
            pnlLogin.Controls.Add(txtPassword);
            pnlLogin.Controls.Add(txtUsername);
            pnlLogin.Controls.Add(pbxSeparator);
            pnlLogin.Controls.Add(lblRegisterHere);
            pnlLogin.Controls.Add(lblForgotPassword);
            pnlLogin.Controls.Add(lblPassword);
            pnlLogin.Controls.Add(lblEmail);
            pnlLogin.Location = new Point(375, 100);
            pnlLogin.Margin = new Padding(0);
            pnlLogin.Name = StringPool.GetString187();
            pnlLogin.Radius = 20;
            pnlLogin.Size = new Size(450, 425);
            pnlLogin.TabIndex = 4;
            pnlLogin.Thickness = 0f;

            pbxRefreshCaptcha.AccessibleDescription = StringPool.GetString300();
            pbxRefreshCaptcha.AccessibleName = StringPool.GetString301();
            pbxRefreshCaptcha.BackColor = Color.Transparent;
            pbxRefreshCaptcha.BackgroundImage = (Image)resources.GetObject(StringPool.GetString302());
            pbxRefreshCaptcha.BackgroundImageLayout = ImageLayout.Zoom;
            pbxRefreshCaptcha.Location = new Point(80, 217);
            pbxRefreshCaptcha.Name = StringPool.GetString303();
            pbxRefreshCaptcha.Size = new Size(24, 24);
            pbxRefreshCaptcha.TabIndex = 29;
            pbxRefreshCaptcha.TabStop = false;
            pbxRefreshCaptcha.Click += new EventHandler(pbxRefreshCaptcha_Click);

            pbxCaptcha.BackColor = Color.FromArgb(36, 36, 36);
            pbxCaptcha.Location = new Point(106, 214);
            pbxCaptcha.Name = StringPool.GetString304();
            pbxCaptcha.Size = new Size(130, 30);
            pbxCaptcha.TabIndex = 28;
            pbxCaptcha.TabStop = false;

            lblCaptcha.AutoSize = true;
            lblCaptcha.BackColor = Color.FromArgb(36, 36, 36);
            lblCaptcha.Font = new Font(StringPool.GetString175(), 13f);
            lblCaptcha.ForeColor = Color.White;
            lblCaptcha.Location = new Point(76, 181);
            lblCaptcha.Name = StringPool.GetString305();
            lblCaptcha.Size = new Size(247, 21);
            lblCaptcha.TabIndex = 27;
            lblCaptcha.Text = StringPool.GetString306();

            txtCaptcha.AccessibleDescription = StringPool.GetString192();
            txtCaptcha.AccessibleName = StringPool.GetString192();
            txtCaptcha.BackColor = Color.White;
            txtCaptcha.BorderColorFocused = Color.White;
            txtCaptcha.BorderColorIdle = Color.White;
            txtCaptcha.BorderColorMouseHover = Color.White;
            txtCaptcha.BorderThickness = 3;
            txtCaptcha.Cursor = Cursors.IBeam;
            txtCaptcha.Font = new Font(StringPool.GetString175(), 11f);
            txtCaptcha.ForeColor = Color.Black;
            txtCaptcha.isPassword = false;
            txtCaptcha.Location = new Point(245, 214);
            txtCaptcha.Margin = new Padding(0);
            txtCaptcha.Name = StringPool.GetString307();
            txtCaptcha.Size = new Size(130, 30);
            txtCaptcha.TabIndex = 21;
            txtCaptcha.TextAlign = HorizontalAlignment.Left;

            chbRemeberMe.AccessibleDescription = StringPool.GetString308();
            chbRemeberMe.AccessibleName = StringPool.GetString308();
            chbRemeberMe.BackColor = Color.FromArgb(132, 135, 140);
            chbRemeberMe.ChechedOffColor = Color.FromArgb(132, 135, 140);
            chbRemeberMe.Checked = false;
            chbRemeberMe.CheckedOnColor = Color.FromArgb(51, 205, 117);
            chbRemeberMe.ForeColor = Color.White;
            chbRemeberMe.Location = new Point(80, 264);
            chbRemeberMe.Margin = new Padding(4);
            chbRemeberMe.Name = StringPool.GetString309();
            chbRemeberMe.Size = new Size(20, 20);
            chbRemeberMe.TabIndex = 22;

            lblRememberMe.AccessibleDescription = StringPool.GetString308();
            lblRememberMe.AccessibleName = StringPool.GetString308();
            lblRememberMe.AutoSize = true;
            lblRememberMe.BackColor = Color.FromArgb(36, 36, 36);
            lblRememberMe.Cursor = Cursors.Hand;
            lblRememberMe.Font = new Font(StringPool.GetString91(), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lblRememberMe.ForeColor = Color.White;
            lblRememberMe.Location = new Point(103, 266);
            lblRememberMe.Margin = new Padding(0);
            lblRememberMe.Name = StringPool.GetString310();
            lblRememberMe.Size = new Size(71, 15);
            lblRememberMe.TabIndex = 22;
            lblRememberMe.Text = StringPool.GetString308();
            lblRememberMe.Click += new EventHandler(lblRememberMe_Click);

            btnLogin.AccessibleDescription = StringPool.GetString118();
            btnLogin.AccessibleName = StringPool.GetString118();
            btnLogin.BackColor = Color.FromArgb(36, 36, 36);
            btnLogin.BackgroundImage = Resources2.girisSAYFA_normal;
            btnLogin.BackgroundImageLayout = ImageLayout.Stretch;
            btnLogin.Cursor = Cursors.Hand;
            btnLogin.FlatAppearance.BorderSize = 0;
            btnLogin.FlatStyle = FlatStyle.Flat;
            btnLogin.Location = new Point(75, 298);
            btnLogin.Margin = new Padding(0);
            btnLogin.Name = StringPool.GetString119();
            btnLogin.Size = new Size(300, 36);
            btnLogin.TabIndex = 23;
            btnLogin.UseVisualStyleBackColor = false;
            btnLogin.Click += new EventHandler(btnLogin_Click);
            btnLogin.MouseEnter += new EventHandler(btnLogin_MouseEnter);
            btnLogin.MouseLeave += new EventHandler(btnLogin_MouseLeave);

            txtPassword.AccessibleDescription = StringPool.GetString192();
            txtPassword.AccessibleName = StringPool.GetString192();
            txtPassword.BackColor = Color.White;
            txtPassword.BorderColorFocused = Color.White;
            txtPassword.BorderColorIdle = Color.White;
            txtPassword.BorderColorMouseHover = Color.White;
            txtPassword.BorderThickness = 3;
            txtPassword.Cursor = Cursors.IBeam;
            txtPassword.Font = new Font(StringPool.GetString175(), 11f);
            txtPassword.ForeColor = Color.Black;
            txtPassword.isPassword = true;
            txtPassword.Location = new Point(75, 135);
            txtPassword.Margin = new Padding(0);
            txtPassword.Name = StringPool.GetString193();
            txtPassword.Size = new Size(300, 35);
            txtPassword.TabIndex = 20;
            txtPassword.TextAlign = HorizontalAlignment.Left;

            txtUsername.AccessibleDescription = StringPool.GetString194();
            txtUsername.AccessibleName = StringPool.GetString194();
            txtUsername.BackColor = Color.White;
            txtUsername.BorderColorFocused = Color.White;
            txtUsername.BorderColorIdle = Color.White;
            txtUsername.BorderColorMouseHover = Color.White;
            txtUsername.BorderThickness = 3;
            txtUsername.Cursor = Cursors.IBeam;
            txtUsername.Font = new Font(StringPool.GetString175(), 10.8f);
            txtUsername.ForeColor = Color.Black;
            txtUsername.isPassword = false;
            txtUsername.Location = new Point(75, 64);
            txtUsername.Margin = new Padding(0);
            txtUsername.Name = StringPool.GetString195();
            txtUsername.Size = new Size(300, 35);
            txtUsername.TabIndex = 19;
            txtUsername.TextAlign = HorizontalAlignment.Left;

            pbxSeparator.BackgroundImage = Resources2.sep_dikey;
            pbxSeparator.Location = new Point(226, 345);
            pbxSeparator.Margin = new Padding(0);
            pbxSeparator.Name = StringPool.GetString120();
            pbxSeparator.Size = new Size(4, 43);
            pbxSeparator.TabIndex = 16;
            pbxSeparator.TabStop = false;

            lblRegisterHere.AccessibleDescription = StringPool.GetString311();
            lblRegisterHere.AccessibleName = StringPool.GetString311();
            lblRegisterHere.AutoSize = true;
            lblRegisterHere.BackColor = Color.FromArgb(36, 36, 36);
            lblRegisterHere.Cursor = Cursors.Hand;
            lblRegisterHere.Font = new Font(StringPool.GetString175(), 10f);
            lblRegisterHere.ForeColor = Color.White;
            lblRegisterHere.Location = new Point(236, 355);
            lblRegisterHere.Name = StringPool.GetString312();
            lblRegisterHere.Size = new Size(104, 19);
            lblRegisterHere.TabIndex = 25;
            lblRegisterHere.Text = StringPool.GetString311();
            lblRegisterHere.Click += new EventHandler(lblRegisterHere_Click);

            lblForgotPassword.AccessibleDescription = StringPool.GetString313();
            lblForgotPassword.AccessibleName = StringPool.GetString313();
            lblForgotPassword.AutoSize = true;
            lblForgotPassword.BackColor = Color.FromArgb(36, 36, 36);
            lblForgotPassword.Cursor = Cursors.Hand;
            lblForgotPassword.Font = new Font(StringPool.GetString175(), 10f);
            lblForgotPassword.ForeColor = Color.White;
            lblForgotPassword.Location = new Point(101, 355);
            lblForgotPassword.Name = StringPool.GetString314();
            lblForgotPassword.Size = new Size(115, 19);
            lblForgotPassword.TabIndex = 24;
            lblForgotPassword.Text = StringPool.GetString313();
            lblForgotPassword.Click += new EventHandler(lblForgotPassword_Click);

            lblPassword.AutoSize = true;
            lblPassword.BackColor = Color.FromArgb(36, 36, 36);
            lblPassword.Font = new Font(StringPool.GetString175(), 15f);
            lblPassword.ForeColor = Color.White;
            lblPassword.Location = new Point(76, 108);
            lblPassword.Name = StringPool.GetString196();
            lblPassword.Size = new Size(48, 23);
            lblPassword.TabIndex = 3;
            lblPassword.Text = StringPool.GetString192();

            lblEmail.AutoSize = true;
            lblEmail.BackColor = Color.FromArgb(36, 36, 36);
            lblEmail.Font = new Font(StringPool.GetString175(), 15f);
            lblEmail.ForeColor = Color.White;
            lblEmail.Location = new Point(76, 37);
            lblEmail.Name = StringPool.GetString197();
            lblEmail.Size = new Size(82, 23);
            lblEmail.TabIndex = 1;
            lblEmail.Text = StringPool.GetString194();

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources2.Background;
            ClientSize = new Size(1240, 668);
            Controls.Add(pbxShadow);
            Controls.Add(LogArea);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringPool.GetString315();
            Load += new EventHandler(LoginForm_Load);
            ((ISupportInitialize)pbxShadow).EndInit();
            LogArea.ResumeLayout(false);
            ContractArea.ResumeLayout(false);
            pnlContractApproval.ResumeLayout(false);
            pnlContractApproval.PerformLayout();
            pnlAgreementTrack.ResumeLayout(false);
            pnlAgreementFrame.ResumeLayout(false);
            pnlLogin.ResumeLayout(false);
            pnlLogin.PerformLayout();
            ((ISupportInitialize)pbxRefreshCaptcha).EndInit();
            ((ISupportInitialize)pbxCaptcha).EndInit();
            ((ISupportInitialize)pbxSeparator).EndInit();
            ResumeLayout(false);
        }
    }
}
