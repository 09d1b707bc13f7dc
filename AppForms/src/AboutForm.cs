using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Anonymous.FormsCrossCutting.Helpers;
using Core.Extensions;
using Entity.Dtos;

namespace App.Forms
{
    /// <summary>
    /// The launcher's version and the sites the configuration names.
    /// </summary>
    public class AboutForm : PageForm
    {
        public AboutForm()
        {
            Load += AboutForm_Load;
        }

        /// <summary>
        /// The version line is added before the request, so it shows even when the configuration
        /// cannot be fetched.
        /// </summary>
        private async void AboutForm_Load(object sender, EventArgs e)
        {
            AddText("Sürüm " + VersionInfo.ProductVersion, 14f, Color.FromArgb(11, 212, 166));
            var configuration = (await ApiHelper<ConfigurationDetailsDto>.Get(StringPool.GetString828(), StringPool.GetString68(), false)).Item1?.data;
            // A failed request or missing data leaves only the version line and a warning, with no
            // site links.
            if (configuration == null)
            {
                Alerts.ShowAlert("Site bağlantıları alınamadı.", ThemeColors.Warning, 5);
                return;
            }
            AddSite("Web sitesi", configuration.Website);
            AddSite("Facebook", configuration.Facebook);
            AddSite("Instagram", configuration.Instagram);
            AddSite("YouTube", configuration.Youtube);
        }

        private void AddSite(string name, string address)
        {
            // A blank address is skipped, so a site the configuration leaves empty gets neither a
            // label nor a link.
            if (address.IsNullOrEmptyOrWhiteSpace())
                return;
            AddText(name);
            var link = AddLine(new LinkLabel
            {
                AutoSize = true,
                Font = new Font(StringPool.GetString175(), 11f, FontStyle.Regular, GraphicsUnit.Point, 162),
                LinkColor = Color.FromArgb(11, 212, 166),
                Text = address,
                AccessibleName = name,
                AccessibleDescription = address
            });
            // The lambda captures this call's address, so each link opens its own site.
            link.LinkClicked += (sender, e) => Process.Start(address);
        }
    }
}
