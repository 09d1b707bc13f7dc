/*
 * Collects an e-mail address and a new password typed twice, validates them and posts a change
 * request to the server, reporting each outcome as an alert. The Load handler makes Enter trigger
 * the change button, fills and locks the mail box when a user is already known, and creates the
 * notifier that the click handler and ShowError both need. The sendable flag gates the click
 * handler: it is cleared just before the request and set again on every failure path, so the user
 * can retry after an error.
 */
using App;
using Entity.Dtos;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Validators;
using Bunifu.Framework.UI;
using Core.Extensions;
using FluentValidation.Results;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Forms
{
    public class ChangePasswordForm : Form
    {
        public ChangePasswordForm()
        {
            InitializeComponent();
        }

        private void ChangePasswordForm_Load(object sender, EventArgs e)
        {
            // Pressing Enter in any text box triggers the change button.
            AcceptButton = btnChange;
            FillMail();
            // The notifier is created here rather than in the constructor, and every click path
            // shows alerts through it.
            notifier = new AlertManager(formPanel);
        }

        private void FillMail()
        {
            // With no known user, the mail box stays empty and editable.
            if (ClientInfoGatherer.GetUser() != null)
            {
                txtMail.Text = ClientInfoGatherer.GetMail();
                txtMail.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in order (validator, empty fields, mismatch) and only the first failure is
        /// shown; each failure leaves sendable true so the user can correct the input and retry.
        /// </summary>
        private async void btnChange_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while sendable is false, both during the awaited request and
            // after a successful change.
            if (sendable)
            {
                ChangePasswordRequestDTO model = new ChangePasswordRequestDTO
                {
                    AppId = 1,
                    Mail = txtMail.Text,
                    Mac = ClientInfoGatherer.GetUserUnique(),
                    NewPassword = txtPassword.Text,
                    NewPasswordCheck = txtPasswordCheck.Text
                };
                ChangePasswordValidator validationRules = new ChangePasswordValidator();
                ValidationResult result = await validationRules.ValidateAsync(model, default(System.Threading.CancellationToken));
                if (!result.IsValid)
                {
                    // Only the first validator error is shown, even when several rules fail.
                    notifier.ShowAlert(result.Errors[0].ErrorMessage, ThemeColors.Danger, 5);
                    sendable = true;
                }
                else if (txtPassword.Text == string.Empty || txtPasswordCheck.Text == string.Empty)
                {
                    notifier.ShowAlert(StringPool.GetString741(), ThemeColors.Danger, 5);
                    sendable = true;
                }
                else if (model.NewPassword != model.NewPasswordCheck)
                {
                    notifier.ShowAlert(StringPool.GetString742(), ThemeColors.Danger, 5);
                    sendable = true;
                }
                else
                {
                    notifier.ShowTimedAlert(StringPool.GetString743(), ThemeColors.Info);
                    // Cleared before the await so that further clicks or Enter presses during the
                    // request are dropped; the success paths never set it back.
                    sendable = false;
                    try
                    {
                        var response = await ApiHelper<string>.Post(model, StringPool.GetString744(), ClientInfoGatherer.GetToken(), true, null);
                        // Item2 carries the HTTP status and Item1 the response body; an OK
                        // response can still report failure through a false status.
                        if (response.Item2 == System.Net.HttpStatusCode.OK)
                        {
                            if (response.Item1.status)
                            {
                                notifier.ShowAlert(StringPool.GetString745(), ThemeColors.Success, 5);
                                // The stored password is overwritten only when one is already
                                // saved, so an empty setting stays empty.
                                if (!AppSettings.Default.Password.IsNullOrEmptyOrWhiteSpace())
                                {
                                    AppSettings.Default.Password = model.NewPassword;
                                    AppSettings.Default.Save();
                                    notifier.ShowAlert(StringPool.GetString746(), ThemeColors.Success, 5);
                                }
                            }
                            else
                            {
                                ShowError(StringPool.GetString747());
                            }
                        }
                        else if (response.Item2 == System.Net.HttpStatusCode.BadRequest)
                        {
                            ShowError(StringPool.GetString748());
                        }
                        else if (response.Item2 == System.Net.HttpStatusCode.InternalServerError)
                        {
                            ShowError(StringPool.GetString749());
                        }
                        else
                        {
                            ShowError(StringPool.GetString750());
                        }
                    }
                    catch
                    {
                        // Any exception from the request gets the same message as an unexpected
                        // status code.
                        ShowError(StringPool.GetString750());
                    }
                }
            }
        }

        /// <summary>
        /// Shared failure exit: shows a danger alert and re-enables sending.
        /// </summary>
        private void ShowError(string message)
        {
            notifier.ShowAlert(message, ThemeColors.Danger, 5);
            sendable = true;
        }

        /// <summary>
        /// The hover image is swapped in here, and MouseLeave restores the image set in
        /// InitializeComponent.
        /// </summary>
        private void btnChange_MouseEnter(object sender, EventArgs e)
        {
            btnChange.BackgroundImage = Resources2.sifresifirla_hover;
        }

        private void btnChange_MouseLeave(object sender, EventArgs e)
        {
            btnChange.BackgroundImage = Resources2.sifresifirla_normal;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// framePanel (400 by 380 at 400,124) sits centred in the 1200 by 628 formPanel and holds
        /// the mail box and the two password boxes; only the password boxes mask their input.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.formPanel = new RoundedPanel();
            this.framePanel = new RoundedPanel();
            this.btnChange = new global::System.Windows.Forms.Button();
            this.txtPasswordCheck = new global::Bunifu.Framework.UI.BunifuMetroTextbox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.txtPassword = new global::Bunifu.Framework.UI.BunifuMetroTextbox();
            this.txtMail = new global::Bunifu.Framework.UI.BunifuMetroTextbox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.formPanel.SuspendLayout();
            this.framePanel.SuspendLayout();
            base.SuspendLayout();
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = Resources2.dropshadow_navbar;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new global::System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = StringPool.GetString184();
            this.pictureBox1.Size = new System.Drawing.Size(1240, 10);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.formPanel.BackColor = global::System.Drawing.Color.FromArgb(31, 31, 31);
            this.formPanel.BorderColor = global::System.Drawing.Color.FromArgb(31, 31, 31);
            this.formPanel.Controls.Add(this.framePanel);
            this.formPanel.Location = new global::System.Drawing.Point(20, 30);
            this.formPanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.formPanel.Name = StringPool.GetString186();
            this.formPanel.Radius = 20;
            this.formPanel.Size = new global::System.Drawing.Size(1200, 628);
            this.formPanel.TabIndex = 10;
            this.formPanel.Thickness = 1f;
            this.framePanel.BackColor = global::System.Drawing.Color.FromArgb(31, 31, 31);
            this.framePanel.BackgroundImage = Resources2.loginframe;
            this.framePanel.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.framePanel.BorderColor = global::System.Drawing.Color.Transparent;
            this.framePanel.Controls.Add(this.btnChange);
            this.framePanel.Controls.Add(this.txtPasswordCheck);
            this.framePanel.Controls.Add(this.label5);
            this.framePanel.Controls.Add(this.txtPassword);
            this.framePanel.Controls.Add(this.txtMail);
            this.framePanel.Controls.Add(this.label6);
            this.framePanel.Controls.Add(this.label8);
            this.framePanel.Location = new global::System.Drawing.Point(400, 124);
            this.framePanel.Margin = new global::System.Windows.Forms.Padding(0);
            this.framePanel.Name = StringPool.GetString187();
            this.framePanel.Radius = 20;
            this.framePanel.Size = new global::System.Drawing.Size(400, 380);
            this.framePanel.TabIndex = 4;
            this.framePanel.Thickness = 0f;
            this.btnChange.AccessibleDescription = StringPool.GetString188();
            this.btnChange.AccessibleName = StringPool.GetString188();
            this.btnChange.BackColor = global::System.Drawing.Color.FromArgb(36, 36, 36);
            this.btnChange.BackgroundImage = Resources2.sifresifirla_normal;
            this.btnChange.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.btnChange.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.btnChange.FlatAppearance.BorderSize = 0;
            this.btnChange.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.btnChange.Location = new global::System.Drawing.Point(75, 285);
            this.btnChange.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnChange.Name = StringPool.GetString189();
            this.btnChange.Size = new global::System.Drawing.Size(250, 36);
            this.btnChange.TabIndex = 28;
            this.btnChange.UseVisualStyleBackColor = false;
            this.btnChange.Click += new global::System.EventHandler(this.btnChange_Click);
            this.btnChange.MouseEnter += new global::System.EventHandler(this.btnChange_MouseEnter);
            this.btnChange.MouseLeave += new global::System.EventHandler(this.btnChange_MouseLeave);
            this.txtPasswordCheck.AccessibleDescription = StringPool.GetString190();
            this.txtPasswordCheck.AccessibleName = StringPool.GetString190();
            this.txtPasswordCheck.BackColor = global::System.Drawing.Color.White;
            this.txtPasswordCheck.BorderColorFocused = global::System.Drawing.Color.White;
            this.txtPasswordCheck.BorderColorIdle = global::System.Drawing.Color.White;
            this.txtPasswordCheck.BorderColorMouseHover = global::System.Drawing.Color.White;
            this.txtPasswordCheck.BorderThickness = 3;
            this.txtPasswordCheck.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtPasswordCheck.Font = new System.Drawing.Font(StringPool.GetString175(), 9.75f);
            this.txtPasswordCheck.ForeColor = global::System.Drawing.Color.Black;
            this.txtPasswordCheck.isPassword = true;
            this.txtPasswordCheck.Location = new global::System.Drawing.Point(75, 231);
            this.txtPasswordCheck.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtPasswordCheck.Name = StringPool.GetString191();
            this.txtPasswordCheck.Size = new global::System.Drawing.Size(250, 35);
            this.txtPasswordCheck.TabIndex = 18;
            this.txtPasswordCheck.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.label5.AutoSize = true;
            this.label5.BackColor = global::System.Drawing.Color.FromArgb(36, 36, 36);
            this.label5.Font = new global::System.Drawing.Font(StringPool.GetString175(), 15f);
            this.label5.ForeColor = global::System.Drawing.Color.White;
            this.label5.Location = new global::System.Drawing.Point(76, 204);
            this.label5.Name = StringPool.GetString129();
            this.label5.Size = new global::System.Drawing.Size(111, 23);
            this.label5.TabIndex = 19;
            this.label5.Text = StringPool.GetString190();
            this.txtPassword.AccessibleDescription = StringPool.GetString192();
            this.txtPassword.AccessibleName = StringPool.GetString192();
            this.txtPassword.BackColor = global::System.Drawing.Color.White;
            this.txtPassword.BorderColorFocused = global::System.Drawing.Color.White;
            this.txtPassword.BorderColorIdle = global::System.Drawing.Color.White;
            this.txtPassword.BorderColorMouseHover = global::System.Drawing.Color.White;
            this.txtPassword.BorderThickness = 3;
            this.txtPassword.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtPassword.Font = new global::System.Drawing.Font(StringPool.GetString175(), 9.75f);
            this.txtPassword.ForeColor = global::System.Drawing.Color.Black;
            this.txtPassword.isPassword = true;
            this.txtPassword.Location = new global::System.Drawing.Point(75, 154);
            this.txtPassword.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtPassword.Name = StringPool.GetString193();
            this.txtPassword.Size = new global::System.Drawing.Size(250, 35);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMail.AccessibleDescription = StringPool.GetString194();
            this.txtMail.AccessibleName = StringPool.GetString194();
            this.txtMail.BackColor = global::System.Drawing.Color.White;
            this.txtMail.BorderColorFocused = global::System.Drawing.Color.White;
            this.txtMail.BorderColorIdle = global::System.Drawing.Color.White;
            this.txtMail.BorderColorMouseHover = global::System.Drawing.Color.White;
            this.txtMail.BorderThickness = 3;
            this.txtMail.Cursor = global::System.Windows.Forms.Cursors.IBeam;
            this.txtMail.Font = new global::System.Drawing.Font(StringPool.GetString175(), 9.75f);
            this.txtMail.ForeColor = global::System.Drawing.Color.Black;
            this.txtMail.isPassword = false;
            this.txtMail.Location = new global::System.Drawing.Point(75, 77);
            this.txtMail.Margin = new global::System.Windows.Forms.Padding(0);
            this.txtMail.Name = StringPool.GetString195();
            this.txtMail.Size = new global::System.Drawing.Size(250, 35);
            this.txtMail.TabIndex = 1;
            this.txtMail.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Left;
            this.label6.AutoSize = true;
            this.label6.BackColor = global::System.Drawing.Color.FromArgb(36, 36, 36);
            this.label6.Font = new global::System.Drawing.Font(StringPool.GetString175(), 15f);
            this.label6.ForeColor = global::System.Drawing.Color.White;
            this.label6.Location = new global::System.Drawing.Point(76, 127);
            this.label6.Name = StringPool.GetString196();
            this.label6.Size = new global::System.Drawing.Size(48, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = StringPool.GetString192();
            this.label8.AutoSize = true;
            this.label8.BackColor = global::System.Drawing.Color.FromArgb(36, 36, 36);
            this.label8.Font = new global::System.Drawing.Font(StringPool.GetString175(), 15f);
            this.label8.ForeColor = global::System.Drawing.Color.White;
            this.label8.Location = new global::System.Drawing.Point(76, 50);
            this.label8.Name = StringPool.GetString197();
            this.label8.Size = new global::System.Drawing.Size(82, 23);
            this.label8.TabIndex = 1;
            this.label8.Text = StringPool.GetString194();
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Resources2.Background;
            base.ClientSize = new global::System.Drawing.Size(1240, 668);
            base.Controls.Add(this.formPanel);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            base.Name = StringPool.GetString198();
            base.Load += new global::System.EventHandler(this.ChangePasswordForm_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.formPanel.ResumeLayout(false);
            this.framePanel.ResumeLayout(false);
            this.framePanel.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Assigned in the Load handler, so it is null until the form has loaded.
        /// </summary>
        private AlertManager notifier;

        /// <summary>
        /// Starts true so that the first click is processed.
        /// </summary>
        private bool sendable = true;

        private IContainer components;

        private RoundedPanel formPanel;

        private RoundedPanel framePanel;

        private Button btnChange;

        private BunifuMetroTextbox txtPassword;

        private Label label5;

        private BunifuMetroTextbox txtPasswordCheck;

        private BunifuMetroTextbox txtMail;

        private Label label6;

        private Label label8;

        private PictureBox pictureBox1;

    }
}
