using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Bunifu.Framework.UI;
using Core.Extensions;
using Entity.Dtos;

namespace App.Forms
{
    /// <summary>
    /// Shows the Discord account linked to the signed-in user and links another one.
    /// </summary>
    public class DiscordLinkForm : PageForm
    {
        private readonly Label linkedLabel;
        private readonly BunifuMetroTextbox userNameTextBox;
        private readonly BunifuMetroTextbox discordIdTextBox;

        public DiscordLinkForm()
        {
            linkedLabel = AddText(string.Empty, 12f, Color.FromArgb(11, 212, 166));
            AddText("Discord kullanıcı adı");
            userNameTextBox = AddLine(NewTextBox());
            AddText("Discord kimliği (sayı)");
            discordIdTextBox = AddLine(NewTextBox());
            var linkButton = AddLine(new Button
            {
                BackColor = Color.FromArgb(9, 217, 170),
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
                Size = new Size(300, 40),
                Text = "Hesabı bağla",
                UseVisualStyleBackColor = false
            });
            linkButton.Click += LinkButton_Click;
            ShowLinkedAccount();
        }

        private static BunifuMetroTextbox NewTextBox()
        {
            return new BunifuMetroTextbox
            {
                BackColor = Color.White,
                BorderColorFocused = Color.White,
                BorderColorIdle = Color.White,
                BorderColorMouseHover = Color.White,
                BorderThickness = 3,
                Font = new Font(StringPool.GetString175(), 9.75f),
                ForeColor = Color.Black,
                Size = new Size(300, 35)
            };
        }

        private void ShowLinkedAccount()
        {
            var linked = ClientInfoGatherer.GetUser()?.DiscordInformation;
            linkedLabel.Text = linked.IsNullOrEmptyOrWhiteSpace() ? "Bağlı bir Discord hesabınız yok." : "Bağlı Discord hesabınız: " + linked;
        }

        private async void LinkButton_Click(object sender, EventArgs e)
        {
            if (userNameTextBox.Text.IsNullOrEmptyOrWhiteSpace() || !ulong.TryParse(discordIdTextBox.Text.Trim(), out var discordId))
            {
                Alerts.ShowAlert("Kullanıcı adınızı ve sayılardan oluşan Discord kimliğinizi girin.", ThemeColors.Danger, 5);
                return;
            }
            var response = await ApiHelper<string>.Post(new DiscordInformationAddDto { Username = userNameTextBox.Text.Trim(), DiscordId = discordId }, "api/users/discord", ClientInfoGatherer.GetToken());
            if (response.Item2 == HttpStatusCode.OK && response.Item1.status)
            {
                await UsersMeHelper.RefreshUsersMeAsync();
                ShowLinkedAccount();
                Alerts.ShowAlert("Discord hesabınız bağlandı.", ThemeColors.Success, 5);
            }
            else
            {
                Alerts.ShowAlert("Discord hesabı bağlanamadı.", ThemeColors.Danger, 5);
            }
        }
    }
}
