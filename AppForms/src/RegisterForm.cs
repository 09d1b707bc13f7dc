/*
 * Runs a registration window. On load it fetches a game list and an agreement text from the API
 * and shows the agreement in a scrollable panel. On submit it validates the input, checks the
 * captcha and the confirmation fields, then posts the request. The agreement checkbox follows
 * scroll state: the thumb-drag and wheel handlers set _isScrolledToEnd, and both the checkbox and
 * the agree button go through AgreeCheckbox_CheckedChanged, which forces the box to match that
 * flag. alertManager, created in the Load handler, is shared by every alert path, so handlers that
 * alert assume Load has already run.
 */
using FluentValidation.Results;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Responses;
using Anonymous.FormsCrossCutting.Validators;
using Entity.Dtos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App.Forms
{
    /// <summary>
    /// A borderless form whose whole control tree is built in InitializeComponent and held in the
    /// private fields at the end of the class.
    /// </summary>
    public class RegisterForm : Form
    {
        /// <summary>
        /// Created here with ButtonAction.Primary, but bound to contractPanel, scrollThumb and
        /// scrollTrack only later, by AttachScrollEvents.
        /// </summary>
        private readonly ScrollSynchronizer scrollSynchronizer = new ScrollSynchronizer(ButtonAction.Primary);
        /// <summary>
        /// Set by either scroll handler and never cleared, so once true the agreement checkbox
        /// stays checked for the life of the form.
        /// </summary>
        private bool _isScrolledToEnd = false;
        /// <summary>
        /// True while a submit may proceed. It is cleared just before the POST and set again only
        /// by ShowError.
        /// </summary>
        private bool _sendable = true;
        /// <summary>
        /// Null until RegisterForm_Load runs.
        /// </summary>
        AlertManager alertManager;
        /// <summary>
        /// Passed to bunifuElipse1's constructor in InitializeComponent and released by Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;

        public RegisterForm()
        {
            // This must run first, so that captchaPictureBox exists and has its designed 130 by 30
            // size when the first image is drawn.
            InitializeComponent();
            // The captcha image is sized to the picture box. It is drawn again only by the refresh
            // click, not after a failed submit.
            captchaPictureBox.Image = CaptchaGenerator.CreateImage(captchaPictureBox.Width, captchaPictureBox.Height);
        }

        /// <summary>
        /// Both loaders catch their own exceptions, so the outer catch only covers creating the
        /// AlertManager and setting AcceptButton.
        /// </summary>
        private async void RegisterForm_Load(object sender, EventArgs e)
        {
            try
            {
                // alertManager must be created before any alert. ShowError, the validation alerts and the
                // checkbox warning all dereference it.
                alertManager = new AlertManager(formPanel);
                // Pressing Enter in any field now raises RegisterButton_Click, so the same
                // _sendable guard applies to keyboard submits.
                AcceptButton = registerButton;

                // The game list is loaded before the agreement, and the two run in sequence. A
                // failure in either is swallowed by its own try block, so the form still opens.
                await GetGameList();
                await GetAgreement();
            }
            catch { }
        }

        /// <summary>
        /// This is the failure path for every POST outcome other than success. It logs the message,
        /// alerts, and reopens submits so the user can retry.
        /// </summary>
        private void ShowError(string message)
        {
            // Error text is also appended to BugFinder.Message, so it builds up across attempts
            // and is included in a later crash write.
            BugFinder.Message += message;
            alertManager.ShowAlert(message, ThemeColors.Danger, 5);
            _sendable = true;
        }

        /// <summary>
        /// If the response, its data or Content is null, the dereference throws and is swallowed.
        /// contractPanel then stays empty and gets none of the custom scroll handlers.
        /// </summary>
        private async Task GetAgreement()
        {
            try
            {
                // Item1 holds the parsed body. The status in Item2 is not checked here, unlike in
                // the register call.
                var apiResponse = await ApiHelper<AgreementClientDto>.Get(StringPool.GetString783(), StringPool.GetString68(), false);
                // The fixed width of 280 on both Minimum and Maximum with AutoSize makes the label
                // wrap and grow only in height. That height is what gives contractPanel its scroll
                // range.
                Label label = new Label
                {
                    AutoSize = true,
                    Font = new Font(StringPool.GetString175(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162))),
                    ForeColor = Color.White,
                    Location = new Point(5, 5),
                    Margin = new Padding(0),
                    MaximumSize = new Size(280, 0),
                    MinimumSize = new Size(280, 0),
                    Text = apiResponse.Item1.data.Content.Replace(StringPool.GetString177(), StringPool.GetString178()),
                    TextAlign = ContentAlignment.MiddleCenter,
                    AccessibleName = apiResponse.Item1.data.Content.Replace(StringPool.GetString177(), StringPool.GetString178()),
                    AccessibleDescription = apiResponse.Item1.data.Content.Replace(StringPool.GetString177(), StringPool.GetString178()),
                    TabIndex = 10,
                };
                // Text and both accessible properties get the same replaced Content. The panel's
                // own accessible text below keeps Content unchanged.
                contractPanel.Controls.Add(label);
                contractPanel.AccessibleDescription = apiResponse.Item1.data.Content;
                contractPanel.AccessibleName = apiResponse.Item1.data.Content;

                // Scroll handlers are attached only after the agreement label exists. If the
                // agreement request throws, the panel never gets its wheel or thumb handling.
                AttachScrollEvents();
            }
            catch { }
        }

        /// <summary>
        /// Makes up to three requests and stops at the first one whose data is not null. A null
        /// Item1 or data yields null and leads to another try. Because the try wraps the loop, an
        /// exception ends all attempts at once. Example: a null response and then a list means two
        /// requests.
        /// </summary>
        private async Task GetGameList()
        {
            try
            {
                List<MyGameListClientDto> games = null;
                for (int i = 0; i < 3; i++)
                {
                    var apiResponse = await ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString767(), StringPool.GetString68(), false);
                    // Games whose name contains the filter string are dropped before use.
                    games = apiResponse.Item1?.data?.Where(x => !x.Name.Contains(StringPool.GetString765())).ToList();
                    if (games != null)
                        break;
                }
            }
            catch { }
        }

        private async void RegisterButton_Click(object sender, EventArgs e)
        {
            // A second click during a pending registration is ignored silently.
            if (!_sendable)
                return;

            // ageUpDown.Value is a decimal, and Convert.ToInt32 rounds it to the nearest integer,
            // with ties going to the even one.
            RegisterRequestDTO registerRequest = new RegisterRequestDTO
            {
                Email = emailTextBox.Text,
                Password = passwordTextBox.Text,
                IsAgreedContract = agreeCheckbox.Checked,
                Age = Convert.ToInt32(ageUpDown.Value)
            };

            RegisterValidator validator = new RegisterValidator();
            ValidationResult validationResult = await validator.ValidateAsync(registerRequest);

            if (!validationResult.IsValid)
            {
                // Errors is a List, so each failure produces its own alert, in the validator's
                // order.
                validationResult.Errors.ForEach(ShowValidationError);
                return;
            }

            // The captcha is checked only after the validator passes. Its mismatch alert is shown
            // on its own, not alongside the validation errors.
            if (!CaptchaGenerator.IsMatch(captchaTextBox.Text))
            {
                // The same captcha image stays on screen. _sendable needs no reset here because it
                // is still true at this point.
                alertManager.ShowAlert(StringPool.GetString781(), ThemeColors.Danger, 5);
                return;
            }

            // Confirmation fields are compared with ordinal, case-sensitive string equality. Note
            // that the validator ran on emailTextBox and passwordTextBox only.
            if (emailTextBox.Text != emailConfirmTextBox.Text)
            {
                alertManager.ShowAlert(StringPool.GetString820(), ThemeColors.Danger, 5);
                return;
            }

            if (passwordTextBox.Text != passwordConfirmTextBox.Text)
            {
                alertManager.ShowAlert(StringPool.GetString742(), ThemeColors.Danger, 5);
                return;
            }

            // This alert is raised before the await, so it is visible for the whole request.
            alertManager.ShowTimedAlert(StringPool.GetString743(), ThemeColors.Info);
            // Blocks repeated submits while the request is in flight. ShowError turns it back on
            // for every failure path. On success it stays false because this form is replaced by
            // the login form.
            _sendable = false;

            try
            {
                // A fresh DTO is sent so that UserUnique is added only to the outgoing request.
                // The validator never sees it.
                var apiResponse = await ApiHelper<string>.Post(new RegisterRequestDTO
                {
                    Email = registerRequest.Email,
                    Password = registerRequest.Password,
                    Age = registerRequest.Age,
                    IsAgreedContract = registerRequest.IsAgreedContract,
                    UserUnique = ClientInfoGatherer.GetUserUnique()
                }, StringPool.GetString821(), StringPool.GetString68(), false, null);

                // Item2 is the HTTP status, and the string body in Item1 is not read. Every status
                // except 200 goes to ShowError: 400, 500 and 429 each have their own text, and all
                // other codes share one. 429 is compared as an int.
                if (apiResponse.Item2 == HttpStatusCode.OK)
                {
                    alertManager.ShowAlert(StringPool.GetString822(), ThemeColors.Success, 5);
                    // The navigation runs right after the success alert, so that alert belongs to
                    // this form's panel.
                    FormHost.ShowForm(new LoginForm(StringPool.GetString823()));
                    // This runs after ShowForm has been given the new LoginForm.
                    ButtonHighlighter.ClearHighlight();
                }
                else if (apiResponse.Item2 == HttpStatusCode.BadRequest)
                {
                    ShowError(StringPool.GetString824());
                }
                else if (apiResponse.Item2 == HttpStatusCode.InternalServerError)
                {
                    ShowError(StringPool.GetString749());
                }
                else if ((int)apiResponse.Item2 == 429)
                {
                    ShowError(StringPool.GetString825());
                }
                else
                {
                    ShowError(StringPool.GetString826());
                }
            }
            catch (Exception ex)
            {
                // Failures are written through BugFinder to a folder on the user's desktop. The
                // exception text is appended after any earlier messages gathered by ShowError.
                BugFinder.SetPath(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                BugFinder.Message = BugFinder.Message + ex.Source + StringPool.GetString791() + ex.Message + StringPool.GetString791() + ex.StackTrace;
                // ShowError on the next line appends its own text after this write, so that text
                // only reaches a later write.
                BugFinder.WriteMessage(StringPool.GetString827());
                ShowError(StringPool.GetString792());
            }
        }

        /// <summary>
        /// The only caller is GetAgreement, and the Load handler calls that once, so the wheel
        /// handler is added once.
        /// </summary>
        private void AttachScrollEvents()
        {
            contractPanel.MouseWheel += ContractPanel_MouseWheel;
            scrollSynchronizer.Attach(contractPanel, scrollThumb, scrollTrack);
        }

        private void ScrollThumb_MouseMove(object sender, MouseEventArgs e)
        {
            // Treats the agreement as read once the scroll position is within 30 pixels of the
            // bottom. For example, with Maximum 900 and a panel height 475, any Value of 395 or
            // more counts. This handler is wired to the thumb's MouseMove, so dragging the thumb
            // near the end sets the flag.
            if (contractPanel.VerticalScroll.Value + 30 >= contractPanel.VerticalScroll.Maximum - contractPanel.Height)
            {
                // The flag is set before Checked, so any later pass through
                // AgreeCheckbox_CheckedChanged keeps the box checked.
                _isScrolledToEnd = true;
                agreeCheckbox.Checked = true;
            }
        }

        private void ContractPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Mouse-wheel scrolling counts only on an exact match, one past the bottom offset. For
            // example, with Maximum 900 and height 475, Value must be exactly 426.
            if (contractPanel.VerticalScroll.Value - 1 == contractPanel.VerticalScroll.Maximum - contractPanel.Height)
            {
                _isScrolledToEnd = true;
                agreeCheckbox.Checked = true;
            }
        }

        /// <summary>
        /// The two hover handlers swap background images. MouseLeave restores the same image
        /// InitializeComponent sets.
        /// </summary>
        private void RegisterButton_MouseEnter(object sender, EventArgs e)
        {
            registerButton.BackgroundImage = Resources2.formgonder_hover;
        }

        private void RegisterButton_MouseLeave(object sender, EventArgs e)
        {
            registerButton.BackgroundImage = Resources2.formgonder_normal;
        }

        /// <summary>
        /// Wired to agreementLabel's Click, so clicking the label text opens or closes the
        /// agreement.
        /// </summary>
        private void ContractButton_Click(object sender, EventArgs e)
        {
            // This toggles the agreement overlay. BringToFront keeps it above leftContainer, whose
            // bounds overlap it.
            agreementContainer.Visible = !agreementContainer.Visible;
            agreementContainer.BringToFront();
        }

        private void AgreeCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Both the checkbox click and the agree button are routed here, so the box follows
            // _isScrolledToEnd rather than the user's click. Until the agreement has been scrolled to
            // the end, a click is reverted and the agreement panel is shown again with a warning.
            if (_isScrolledToEnd)
            {
                agreeCheckbox.Checked = true;
                agreementContainer.Visible = false;
            }
            else
            {
                agreeCheckbox.Checked = false;
                agreementContainer.Visible = true;
                agreementContainer.BringToFront();
                alertManager.ShowAlert(StringPool.GetString286(), ThemeColors.Warning, 5);
            }
        }

        /// <summary>
        /// The previous bitmap is disposed before it is replaced. The null check covers a box that
        /// has no image.
        /// </summary>
        private void RefreshCaptcha_Click(object sender, EventArgs e)
        {
            captchaPictureBox.Image?.Dispose();
            captchaPictureBox.Image = CaptchaGenerator.CreateImage(captchaPictureBox.Width, captchaPictureBox.Height);
        }

        /// <summary>
        /// components is disposed only on the explicit dispose path. Child controls are disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. formPanel holds closeButton, agreementContainer and
        /// leftContainer. agreementContainer starts hidden and holds scrollTrack and the panel with
        /// contractPanel and agreeButton. Layout stays suspended until every property is set. Both
        /// agreeCheckbox.Click and agreeButton.Click are wired to AgreeCheckbox_CheckedChanged, and
        /// scrollThumb.MouseMove to the thumb handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.navbarShadow = new System.Windows.Forms.PictureBox();
            this.bunifuElipse1 = new Bunifu.Framework.UI.BunifuElipse(this.components);
            this.formPanel = new App.Forms.RoundedPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.agreementContainer = new App.Forms.RoundedPanel();
            this.scrollTrack = new System.Windows.Forms.Panel();
            this.scrollThumb = new System.Windows.Forms.Panel();
            this.agreementPanel = new App.Forms.RoundedPanel();
            this.agreeButton = new System.Windows.Forms.Button();
            this.contractPanel = new App.Forms.CompositedGradientPanel();
            this.leftContainer = new App.Forms.RoundedPanel();
            this.ageUpDown = new System.Windows.Forms.NumericUpDown();
            this.captchaTextBox = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.refreshCaptchaPictureBox = new System.Windows.Forms.PictureBox();
            this.captchaPictureBox = new System.Windows.Forms.PictureBox();
            this.captchaLabel = new System.Windows.Forms.Label();
            this.agreementLabel = new System.Windows.Forms.Label();
            this.agreeCheckbox = new Bunifu.Framework.UI.BunifuCheckbox();
            this.registerButton = new System.Windows.Forms.Button();
            this.ageLabel = new System.Windows.Forms.Label();
            this.passwordConfirmTextBox = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.passwordTextBox = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.passwordConfirmLabel = new System.Windows.Forms.Label();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.emailConfirmTextBox = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.emailTextBox = new Bunifu.Framework.UI.BunifuMetroTextbox();
            this.emailConfirmLabel = new System.Windows.Forms.Label();
            this.emailLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.navbarShadow)).BeginInit();
            this.formPanel.SuspendLayout();
            this.agreementContainer.SuspendLayout();
            this.scrollTrack.SuspendLayout();
            this.agreementPanel.SuspendLayout();
            this.leftContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ageUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshCaptchaPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.captchaPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // navbarShadow
            // 
            this.navbarShadow.BackColor = System.Drawing.Color.Transparent;
            this.navbarShadow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.navbarShadow.Image = Resources2.dropshadow_navbar;
            this.navbarShadow.Location = new System.Drawing.Point(0, 0);
            this.navbarShadow.Margin = new System.Windows.Forms.Padding(0);
            this.navbarShadow.Name = StringPool.GetString184();
            this.navbarShadow.Size = new System.Drawing.Size(1240, 10);
            this.navbarShadow.TabIndex = 6;
            this.navbarShadow.TabStop = false;
            // 
            // bunifuElipse1
            // 
            this.bunifuElipse1.ElipseRadius = 5;
            this.bunifuElipse1.TargetControl = this;
            // 
            // formPanel
            // 
            this.formPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.formPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.formPanel.Controls.Add(this.closeButton);
            this.formPanel.Controls.Add(this.agreementContainer);
            this.formPanel.Controls.Add(this.leftContainer);
            this.formPanel.Location = new System.Drawing.Point(20, 20);
            this.formPanel.Margin = new System.Windows.Forms.Padding(0);
            this.formPanel.Name = StringPool.GetString186();
            this.formPanel.Radius = 20;
            this.formPanel.Size = new System.Drawing.Size(1200, 628);
            this.formPanel.TabIndex = 4;
            this.formPanel.Thickness = 1F;
            // 
            // closeButton
            // 
            this.closeButton.AccessibleDescription = StringPool.GetString342();
            this.closeButton.AccessibleName = StringPool.GetString343();
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.closeButton.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.closeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font(StringPool.GetString175(), 14F);
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Location = new System.Drawing.Point(25, 25);
            this.closeButton.Margin = new System.Windows.Forms.Padding(0);
            this.closeButton.Name = StringPool.GetString171();
            this.closeButton.Size = new System.Drawing.Size(341, 119);
            this.closeButton.TabIndex = 15;
            this.closeButton.Text = StringPool.GetString344();
            this.closeButton.UseVisualStyleBackColor = false;
            // 
            // agreementContainer
            // 
            this.agreementContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.agreementContainer.BackgroundImage = Resources2.loginframe;
            this.agreementContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.agreementContainer.BorderColor = System.Drawing.Color.Transparent;
            this.agreementContainer.Controls.Add(this.scrollTrack);
            this.agreementContainer.Controls.Add(this.agreementPanel);
            this.agreementContainer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.agreementContainer.Location = new System.Drawing.Point(412, 12);
            this.agreementContainer.Margin = new System.Windows.Forms.Padding(0);
            this.agreementContainer.Name = StringPool.GetString289();
            this.agreementContainer.Radius = 20;
            this.agreementContainer.Size = new System.Drawing.Size(377, 605);
            this.agreementContainer.TabIndex = 8;
            this.agreementContainer.Thickness = 0F;
            this.agreementContainer.Visible = false;
            // 
            // scrollTrack
            // 
            this.scrollTrack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(25)))), ((int)(((byte)(25)))));
            this.scrollTrack.Controls.Add(this.scrollThumb);
            this.scrollTrack.Location = new System.Drawing.Point(324, 45);
            this.scrollTrack.Margin = new System.Windows.Forms.Padding(0);
            this.scrollTrack.Name = StringPool.GetString180();
            this.scrollTrack.Size = new System.Drawing.Size(17, 475);
            this.scrollTrack.TabIndex = 7;
            // 
            // scrollThumb
            // 
            this.scrollThumb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.scrollThumb.Location = new System.Drawing.Point(0, 0);
            this.scrollThumb.Margin = new System.Windows.Forms.Padding(0);
            this.scrollThumb.Name = StringPool.GetString181();
            this.scrollThumb.Size = new System.Drawing.Size(17, 40);
            this.scrollThumb.TabIndex = 5;
            this.scrollThumb.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScrollThumb_MouseMove);
            // 
            // agreementPanel
            // 
            this.agreementPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.agreementPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.agreementPanel.BorderColor = System.Drawing.Color.Transparent;
            this.agreementPanel.Controls.Add(this.agreeButton);
            this.agreementPanel.Controls.Add(this.contractPanel);
            this.agreementPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.agreementPanel.Location = new System.Drawing.Point(21, 45);
            this.agreementPanel.Margin = new System.Windows.Forms.Padding(0);
            this.agreementPanel.Name = StringPool.GetString296();
            this.agreementPanel.Radius = 30;
            this.agreementPanel.Size = new System.Drawing.Size(335, 515);
            this.agreementPanel.TabIndex = 9;
            this.agreementPanel.Thickness = 0F;
            // 
            // agreeButton
            // 
            this.agreeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(180)))), ((int)(((byte)(70)))));
            this.agreeButton.FlatAppearance.BorderSize = 0;
            this.agreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.agreeButton.Font = new System.Drawing.Font(StringPool.GetString175(), 13F);
            this.agreeButton.ForeColor = System.Drawing.Color.White;
            this.agreeButton.Location = new System.Drawing.Point(0, 478);
            this.agreeButton.Name = StringPool.GetString345();
            this.agreeButton.Size = new System.Drawing.Size(335, 37);
            this.agreeButton.TabIndex = 10;
            this.agreeButton.Text = StringPool.GetString346();
            this.agreeButton.UseVisualStyleBackColor = false;
            this.agreeButton.Click += new System.EventHandler(this.AgreeCheckbox_CheckedChanged);
            // 
            // contractPanel
            // 
            this.contractPanel.AccessibleName = StringPool.GetString347();
            this.contractPanel.AutoScroll = true;
            this.contractPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.contractPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString298())));
            this.contractPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.contractPanel.GradientBottomLeft = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.contractPanel.GradientBottomRight = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.contractPanel.GradientTopLeft = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.contractPanel.GradientTopRight = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.contractPanel.Location = new System.Drawing.Point(15, 0);
            this.contractPanel.Margin = new System.Windows.Forms.Padding(0);
            this.contractPanel.Name = StringPool.GetString299();
            this.contractPanel.Quality = 10;
            this.contractPanel.Size = new System.Drawing.Size(305, 475);
            this.contractPanel.TabIndex = 8;
            // 
            // leftContainer
            // 
            this.leftContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.leftContainer.BackgroundImage = Resources2.loginframe;
            this.leftContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.leftContainer.BorderColor = System.Drawing.Color.Transparent;
            this.leftContainer.Controls.Add(this.ageUpDown);
            this.leftContainer.Controls.Add(this.captchaTextBox);
            this.leftContainer.Controls.Add(this.refreshCaptchaPictureBox);
            this.leftContainer.Controls.Add(this.captchaPictureBox);
            this.leftContainer.Controls.Add(this.captchaLabel);
            this.leftContainer.Controls.Add(this.agreementLabel);
            this.leftContainer.Controls.Add(this.agreeCheckbox);
            this.leftContainer.Controls.Add(this.registerButton);
            this.leftContainer.Controls.Add(this.ageLabel);
            this.leftContainer.Controls.Add(this.passwordConfirmTextBox);
            this.leftContainer.Controls.Add(this.passwordTextBox);
            this.leftContainer.Controls.Add(this.passwordConfirmLabel);
            this.leftContainer.Controls.Add(this.passwordLabel);
            this.leftContainer.Controls.Add(this.emailConfirmTextBox);
            this.leftContainer.Controls.Add(this.emailTextBox);
            this.leftContainer.Controls.Add(this.emailConfirmLabel);
            this.leftContainer.Controls.Add(this.emailLabel);
            this.leftContainer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.leftContainer.Location = new System.Drawing.Point(400, 0);
            this.leftContainer.Margin = new System.Windows.Forms.Padding(0);
            this.leftContainer.Name = StringPool.GetString348();
            this.leftContainer.Radius = 20;
            this.leftContainer.Size = new System.Drawing.Size(400, 628);
            this.leftContainer.TabIndex = 4;
            this.leftContainer.Thickness = 0F;
            // 
            // ageUpDown
            // 
            this.ageUpDown.AccessibleDescription = StringPool.GetString349();
            this.ageUpDown.AccessibleName = StringPool.GetString349();
            this.ageUpDown.BackColor = System.Drawing.Color.White;
            this.ageUpDown.Font = new System.Drawing.Font(StringPool.GetString175(), 12F);
            this.ageUpDown.ForeColor = System.Drawing.Color.Black;
            this.ageUpDown.Location = new System.Drawing.Point(50, 376);
            this.ageUpDown.Name = StringPool.GetString350();
            this.ageUpDown.Size = new System.Drawing.Size(300, 27);
            this.ageUpDown.TabIndex = 35;
            // 
            // captchaTextBox
            // 
            this.captchaTextBox.AccessibleDescription = StringPool.GetString190();
            this.captchaTextBox.AccessibleName = StringPool.GetString190();
            this.captchaTextBox.BackColor = System.Drawing.Color.White;
            this.captchaTextBox.BorderColorFocused = System.Drawing.Color.White;
            this.captchaTextBox.BorderColorIdle = System.Drawing.Color.White;
            this.captchaTextBox.BorderColorMouseHover = System.Drawing.Color.White;
            this.captchaTextBox.BorderThickness = 3;
            this.captchaTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.captchaTextBox.Font = new System.Drawing.Font(StringPool.GetString175(), 11F);
            this.captchaTextBox.ForeColor = System.Drawing.Color.Black;
            this.captchaTextBox.isPassword = false;
            this.captchaTextBox.Location = new System.Drawing.Point(220, 440);
            this.captchaTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.captchaTextBox.Name = StringPool.GetString307();
            this.captchaTextBox.Size = new System.Drawing.Size(130, 30);
            this.captchaTextBox.TabIndex = 6;
            this.captchaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // refreshCaptchaPictureBox
            // 
            this.refreshCaptchaPictureBox.AccessibleDescription = StringPool.GetString300();
            this.refreshCaptchaPictureBox.AccessibleName = StringPool.GetString301();
            this.refreshCaptchaPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.refreshCaptchaPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringPool.GetString302())));
            this.refreshCaptchaPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.refreshCaptchaPictureBox.Location = new System.Drawing.Point(50, 443);
            this.refreshCaptchaPictureBox.Name = StringPool.GetString303();
            this.refreshCaptchaPictureBox.Size = new System.Drawing.Size(24, 24);
            this.refreshCaptchaPictureBox.TabIndex = 33;
            this.refreshCaptchaPictureBox.TabStop = false;
            this.refreshCaptchaPictureBox.Click += new System.EventHandler(this.RefreshCaptcha_Click);
            // 
            // captchaPictureBox
            // 
            this.captchaPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.captchaPictureBox.Location = new System.Drawing.Point(80, 440);
            this.captchaPictureBox.Name = StringPool.GetString304();
            this.captchaPictureBox.Size = new System.Drawing.Size(130, 30);
            this.captchaPictureBox.TabIndex = 32;
            this.captchaPictureBox.TabStop = false;
            // 
            // captchaLabel
            // 
            this.captchaLabel.AutoSize = true;
            this.captchaLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.captchaLabel.Font = new System.Drawing.Font(StringPool.GetString175(), 13F);
            this.captchaLabel.ForeColor = System.Drawing.Color.White;
            this.captchaLabel.Location = new System.Drawing.Point(51, 412);
            this.captchaLabel.Name = StringPool.GetString305();
            this.captchaLabel.Size = new System.Drawing.Size(247, 21);
            this.captchaLabel.TabIndex = 31;
            this.captchaLabel.Text = StringPool.GetString306();
            // 
            // agreementLabel
            // 
            this.agreementLabel.AccessibleDescription = StringPool.GetString294();
            this.agreementLabel.AccessibleName = StringPool.GetString294();
            this.agreementLabel.AutoSize = true;
            this.agreementLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.agreementLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.agreementLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.agreementLabel.ForeColor = System.Drawing.Color.White;
            this.agreementLabel.Location = new System.Drawing.Point(74, 484);
            this.agreementLabel.Margin = new System.Windows.Forms.Padding(0);
            this.agreementLabel.Name = StringPool.GetString295();
            this.agreementLabel.Size = new System.Drawing.Size(267, 15);
            this.agreementLabel.TabIndex = 29;
            this.agreementLabel.Text = StringPool.GetString294();
            this.agreementLabel.Click += new System.EventHandler(this.ContractButton_Click);
            // 
            // agreeCheckbox
            // 
            this.agreeCheckbox.AccessibleDescription = StringPool.GetString292();
            this.agreeCheckbox.AccessibleName = StringPool.GetString292();
            this.agreeCheckbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(135)))), ((int)(((byte)(140)))));
            this.agreeCheckbox.ChechedOffColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(135)))), ((int)(((byte)(140)))));
            this.agreeCheckbox.Checked = false;
            this.agreeCheckbox.CheckedOnColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(205)))), ((int)(((byte)(117)))));
            this.agreeCheckbox.ForeColor = System.Drawing.Color.White;
            this.agreeCheckbox.Location = new System.Drawing.Point(50, 482);
            this.agreeCheckbox.Margin = new System.Windows.Forms.Padding(4);
            this.agreeCheckbox.Name = StringPool.GetString293();
            this.agreeCheckbox.Size = new System.Drawing.Size(20, 20);
            this.agreeCheckbox.TabIndex = 7;
            this.agreeCheckbox.Click += new System.EventHandler(this.AgreeCheckbox_CheckedChanged);
            // 
            // registerButton
            // 
            this.registerButton.AccessibleDescription = StringPool.GetString209();
            this.registerButton.AccessibleName = StringPool.GetString209();
            this.registerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.registerButton.BackgroundImage = Resources2.formgonder_normal;
            this.registerButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.registerButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.registerButton.FlatAppearance.BorderSize = 0;
            this.registerButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.registerButton.Location = new System.Drawing.Point(50, 517);
            this.registerButton.Margin = new System.Windows.Forms.Padding(0);
            this.registerButton.Name = StringPool.GetString351();
            this.registerButton.Size = new System.Drawing.Size(300, 35);
            this.registerButton.TabIndex = 8;
            this.registerButton.UseVisualStyleBackColor = false;
            this.registerButton.Click += new System.EventHandler(this.RegisterButton_Click);
            this.registerButton.MouseEnter += new System.EventHandler(this.RegisterButton_MouseEnter);
            this.registerButton.MouseLeave += new System.EventHandler(this.RegisterButton_MouseLeave);
            // 
            // ageLabel
            // 
            this.ageLabel.AutoSize = true;
            this.ageLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.ageLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 12.75F);
            this.ageLabel.ForeColor = System.Drawing.Color.White;
            this.ageLabel.Location = new System.Drawing.Point(51, 345);
            this.ageLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ageLabel.Name = StringPool.GetString352();
            this.ageLabel.Size = new System.Drawing.Size(63, 20);
            this.ageLabel.TabIndex = 26;
            this.ageLabel.Text = StringPool.GetString349();
            // 
            // passwordConfirmTextBox
            // 
            this.passwordConfirmTextBox.AccessibleDescription = StringPool.GetString190();
            this.passwordConfirmTextBox.AccessibleName = StringPool.GetString190();
            this.passwordConfirmTextBox.BackColor = System.Drawing.Color.White;
            this.passwordConfirmTextBox.BorderColorFocused = System.Drawing.Color.White;
            this.passwordConfirmTextBox.BorderColorIdle = System.Drawing.Color.White;
            this.passwordConfirmTextBox.BorderColorMouseHover = System.Drawing.Color.White;
            this.passwordConfirmTextBox.BorderThickness = 3;
            this.passwordConfirmTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.passwordConfirmTextBox.Font = new System.Drawing.Font(StringPool.GetString175(), 11F);
            this.passwordConfirmTextBox.ForeColor = System.Drawing.Color.Black;
            this.passwordConfirmTextBox.isPassword = true;
            this.passwordConfirmTextBox.Location = new System.Drawing.Point(50, 304);
            this.passwordConfirmTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.passwordConfirmTextBox.Name = StringPool.GetString191();
            this.passwordConfirmTextBox.Size = new System.Drawing.Size(300, 30);
            this.passwordConfirmTextBox.TabIndex = 4;
            this.passwordConfirmTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.AccessibleDescription = StringPool.GetString192();
            this.passwordTextBox.AccessibleName = StringPool.GetString192();
            this.passwordTextBox.BackColor = System.Drawing.Color.White;
            this.passwordTextBox.BorderColorFocused = System.Drawing.Color.White;
            this.passwordTextBox.BorderColorIdle = System.Drawing.Color.White;
            this.passwordTextBox.BorderColorMouseHover = System.Drawing.Color.White;
            this.passwordTextBox.BorderThickness = 3;
            this.passwordTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.passwordTextBox.Font = new System.Drawing.Font(StringPool.GetString175(), 11F);
            this.passwordTextBox.ForeColor = System.Drawing.Color.Black;
            this.passwordTextBox.isPassword = true;
            this.passwordTextBox.Location = new System.Drawing.Point(50, 232);
            this.passwordTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.passwordTextBox.Name = StringPool.GetString193();
            this.passwordTextBox.Size = new System.Drawing.Size(300, 30);
            this.passwordTextBox.TabIndex = 3;
            this.passwordTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // passwordConfirmLabel
            // 
            this.passwordConfirmLabel.AutoSize = true;
            this.passwordConfirmLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.passwordConfirmLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.passwordConfirmLabel.ForeColor = System.Drawing.Color.White;
            this.passwordConfirmLabel.Location = new System.Drawing.Point(51, 273);
            this.passwordConfirmLabel.Margin = new System.Windows.Forms.Padding(0);
            this.passwordConfirmLabel.Name = StringPool.GetString353();
            this.passwordConfirmLabel.Size = new System.Drawing.Size(97, 20);
            this.passwordConfirmLabel.TabIndex = 20;
            this.passwordConfirmLabel.Text = StringPool.GetString190();
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.passwordLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.passwordLabel.ForeColor = System.Drawing.Color.White;
            this.passwordLabel.Location = new System.Drawing.Point(51, 201);
            this.passwordLabel.Margin = new System.Windows.Forms.Padding(0);
            this.passwordLabel.Name = StringPool.GetString196();
            this.passwordLabel.Size = new System.Drawing.Size(44, 20);
            this.passwordLabel.TabIndex = 19;
            this.passwordLabel.Text = StringPool.GetString192();
            // 
            // emailConfirmTextBox
            // 
            this.emailConfirmTextBox.AccessibleDescription = StringPool.GetString245();
            this.emailConfirmTextBox.AccessibleName = StringPool.GetString245();
            this.emailConfirmTextBox.BackColor = System.Drawing.Color.White;
            this.emailConfirmTextBox.BorderColorFocused = System.Drawing.Color.White;
            this.emailConfirmTextBox.BorderColorIdle = System.Drawing.Color.White;
            this.emailConfirmTextBox.BorderColorMouseHover = System.Drawing.Color.White;
            this.emailConfirmTextBox.BorderThickness = 3;
            this.emailConfirmTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.emailConfirmTextBox.Font = new System.Drawing.Font(StringPool.GetString175(), 10.8F);
            this.emailConfirmTextBox.ForeColor = System.Drawing.Color.Black;
            this.emailConfirmTextBox.isPassword = false;
            this.emailConfirmTextBox.Location = new System.Drawing.Point(50, 160);
            this.emailConfirmTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.emailConfirmTextBox.Name = StringPool.GetString246();
            this.emailConfirmTextBox.Size = new System.Drawing.Size(300, 30);
            this.emailConfirmTextBox.TabIndex = 2;
            this.emailConfirmTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // emailTextBox
            // 
            this.emailTextBox.AccessibleDescription = StringPool.GetString354();
            this.emailTextBox.AccessibleName = StringPool.GetString194();
            this.emailTextBox.BackColor = System.Drawing.Color.White;
            this.emailTextBox.BorderColorFocused = System.Drawing.Color.White;
            this.emailTextBox.BorderColorIdle = System.Drawing.Color.White;
            this.emailTextBox.BorderColorMouseHover = System.Drawing.Color.White;
            this.emailTextBox.BorderThickness = 3;
            this.emailTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.emailTextBox.Font = new System.Drawing.Font(StringPool.GetString175(), 10.8F);
            this.emailTextBox.ForeColor = System.Drawing.Color.Black;
            this.emailTextBox.isPassword = false;
            this.emailTextBox.Location = new System.Drawing.Point(50, 88);
            this.emailTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.emailTextBox.Name = StringPool.GetString195();
            this.emailTextBox.Size = new System.Drawing.Size(300, 30);
            this.emailTextBox.TabIndex = 1;
            this.emailTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // emailConfirmLabel
            // 
            this.emailConfirmLabel.AutoSize = true;
            this.emailConfirmLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.emailConfirmLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.emailConfirmLabel.ForeColor = System.Drawing.Color.White;
            this.emailConfirmLabel.Location = new System.Drawing.Point(51, 129);
            this.emailConfirmLabel.Margin = new System.Windows.Forms.Padding(0);
            this.emailConfirmLabel.Name = StringPool.GetString355();
            this.emailConfirmLabel.Size = new System.Drawing.Size(122, 20);
            this.emailConfirmLabel.TabIndex = 3;
            this.emailConfirmLabel.Text = StringPool.GetString245();
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
            this.emailLabel.Font = new System.Drawing.Font(StringPool.GetString91(), 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.emailLabel.ForeColor = System.Drawing.Color.White;
            this.emailLabel.Location = new System.Drawing.Point(51, 57);
            this.emailLabel.Margin = new System.Windows.Forms.Padding(0);
            this.emailLabel.Name = StringPool.GetString197();
            this.emailLabel.Size = new System.Drawing.Size(69, 20);
            this.emailLabel.TabIndex = 1;
            this.emailLabel.Text = StringPool.GetString194();
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources2.Background;
            this.ClientSize = new System.Drawing.Size(1240, 668);
            this.Controls.Add(this.navbarShadow);
            this.Controls.Add(this.formPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = StringPool.GetString356();
            this.Load += new System.EventHandler(this.RegisterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navbarShadow)).EndInit();
            this.formPanel.ResumeLayout(false);
            this.agreementContainer.ResumeLayout(false);
            this.scrollTrack.ResumeLayout(false);
            this.agreementPanel.ResumeLayout(false);
            this.leftContainer.ResumeLayout(false);
            this.leftContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ageUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshCaptchaPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.captchaPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// An adapter that lets List.ForEach pass each ValidationFailure straight to a danger
        /// alert.
        /// </summary>
        private void ShowValidationError(ValidationFailure validationFailure)
        {
            alertManager.ShowAlert(validationFailure.ErrorMessage, ThemeColors.Danger, 5);
        }

        /// <summary>
        /// formPanel is also the host for every alert, through alertManager.
        /// </summary>
        private App.Forms.RoundedPanel formPanel;
        private App.Forms.RoundedPanel leftContainer;
        private Bunifu.Framework.UI.BunifuMetroTextbox passwordConfirmTextBox;
        private Bunifu.Framework.UI.BunifuMetroTextbox passwordTextBox;
        private System.Windows.Forms.Label passwordConfirmLabel;
        private System.Windows.Forms.Label passwordLabel;
        private Bunifu.Framework.UI.BunifuMetroTextbox emailConfirmTextBox;
        private Bunifu.Framework.UI.BunifuMetroTextbox emailTextBox;
        private System.Windows.Forms.Label emailConfirmLabel;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.PictureBox navbarShadow;
        private System.Windows.Forms.Label ageLabel;
        private System.Windows.Forms.Button registerButton;
        private System.Windows.Forms.Label agreementLabel;
        /// <summary>
        /// Its Checked state is overwritten by AgreeCheckbox_CheckedChanged after every click, so
        /// it reflects _isScrolledToEnd.
        /// </summary>
        private Bunifu.Framework.UI.BunifuCheckbox agreeCheckbox;
        private App.Forms.RoundedPanel agreementContainer;
        private App.Forms.RoundedPanel agreementPanel;
        private System.Windows.Forms.Panel scrollTrack;
        private System.Windows.Forms.Panel scrollThumb;
        /// <summary>
        /// AutoScroll is on, and its VerticalScroll values drive both end-of-agreement checks.
        /// </summary>
        private App.Forms.CompositedGradientPanel contractPanel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button agreeButton;
        private Bunifu.Framework.UI.BunifuElipse bunifuElipse1;
        private Bunifu.Framework.UI.BunifuMetroTextbox captchaTextBox;
        private System.Windows.Forms.PictureBox refreshCaptchaPictureBox;
        /// <summary>
        /// Its Image is replaced by the constructor and by RefreshCaptcha_Click, and
        /// CaptchaGenerator.IsMatch checks typed text against it.
        /// </summary>
        private System.Windows.Forms.PictureBox captchaPictureBox;
        private System.Windows.Forms.Label captchaLabel;
        private System.Windows.Forms.NumericUpDown ageUpDown;
    }
}
