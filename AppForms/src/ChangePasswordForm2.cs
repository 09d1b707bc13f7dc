/*
 * Validates an email address into a change-password request with a fixed app id and a client
 * identifier, then posts it to the user controller's password-change route and shows the outcome
 * as an alert. The sendable flag blocks repeat submissions: it is cleared once validation passes
 * and set back only through errorAlert, so after a successful reset further clicks do nothing.
 * Load must run before any click, because it creates the alert manager that every outcome uses.
 * The hover handlers swap the button image.
 */
using Entity.Dtos;
using System;
using Anonymous.FormsCrossCutting;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Validators;
using System.Net;
using System.Windows.Forms;

namespace App.Forms
{
    public partial class ChangePasswordForm2 : Form
    {
        AlertManager alert;
        /// <summary>
        /// Starts true so the first click can send.
        /// </summary>
        bool sendable = true;
        public ChangePasswordForm2()
        {
            InitializeComponent();
        }

        //Load
        private void ParolaSıfırlama_Load(object sender, EventArgs e)
        {
            // Pressing Enter on the form triggers the send button.
            AcceptButton = btnforgotpass;
            alert = new AlertManager(formPanel);
        }

        private async void btnGonder_Click(object sender, EventArgs e)
        {
            if (sendable)
            {
                ChangePasswordRequestDTO kayit = new ChangePasswordRequestDTO();
                kayit.AppId = 1;
                kayit.Mail = txtmail.Text;
                kayit.Mac = ClientInfoGatherer.GetUserUnique();
                ChangePasswordValidator validator = new ChangePasswordValidator();
                var validationResult = await validator.ValidateAsync(kayit);
                if (!validationResult.IsValid)
                {
                    // Only the first validation error is shown, and sendable stays true so the
                    // user can correct the address and retry.
                    alert.ShowAlert(validationResult.Errors[0].ErrorMessage, ThemeColors.Danger, 5);
                }
                else
                {
                    alert.ShowTimedAlert(StaticStrings.sendingRequest, ThemeColors.Info);
                    sendable = false;
                    try
                    {
                        // The route is the controller's type name, "UserController", then "/" and
                        // the constant. The result pairs a body carrying a status flag with the
                        // HTTP status code.
                        var response = await ApiHelper<string>.Post(kayit, nameof(Controllers.UserController) + "/" + StaticStrings.ControllerPasswordChange);
                        if (response.Item2 == HttpStatusCode.OK)
                        {
                            // A 200 response whose status flag is false is still handled as a
                            // failure.
                            if (response.Item1.status)
                            {
                                alert.ShowAlert(StaticStrings.PassResetOk, ThemeColors.Success, 5);
                                alert.ShowAlert(StaticStrings.MailSended, ThemeColors.Success, 5);
                            }
                            else
                            {
                                errorAlert(StaticStrings.AuthErrorUnknown);
                            }
                        }
                        else if (response.Item2 == HttpStatusCode.BadRequest)
                        {
                            errorAlert(StaticStrings.AuthErrorBlank);
                        }
                        else if (response.Item2 == HttpStatusCode.NotFound)
                        {
                            errorAlert(StaticStrings.AuthErrorNotFound);
                        }
                        else if (response.Item2 == (HttpStatusCode)429)
                        {
                            // 429 is the standard HTTP code for too many requests, matched here by
                            // casting the number.
                            errorAlert(StaticStrings.ToManyTryingToLogIn);
                        }
                        else
                        {
                            errorAlert(StaticStrings.AuthErrorOthers);
                        }
                    }
                    catch
                    {
                        // Any exception from the post also re-enables sending.
                        errorAlert(StaticStrings.ErrorOccured);
                    }
                }
            }
        }


        /// <summary>
        /// Shared failure path for every error branch: it shows a danger alert and unlocks sending
        /// again.
        /// </summary>
        private void errorAlert(String alertText)
        {
            alert.ShowAlert(alertText, ThemeColors.Danger, 5);
            sendable = true;
        }
        //ENTER
        private void btnGonder_Enter(object sender, EventArgs e)
        {
            btnforgotpass.BackgroundImage = Resources2.formgonder_hover;

        }
        //LEAVE
        private void btnGonder_Leave(object sender, EventArgs e)
        {
            btnforgotpass.BackgroundImage = Resources2.formgonder_normal;

        }
    }
}
