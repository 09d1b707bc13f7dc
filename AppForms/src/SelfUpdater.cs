using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Anonymous.SelfUpdater.Business
{
    /// <summary>
    /// Updates the launcher from its version document: a JSON object with the newest Version and
    /// the Url of that build, relative to the document or absolute.
    /// </summary>
    public class SelfUpdater
    {
        private readonly Assembly _assembly;
        private readonly Form _form;
        private readonly Uri _versionUri;

        public SelfUpdater(Assembly assembly, Form form, Uri versionUri)
        {
            _assembly = assembly;
            _form = form;
            _versionUri = versionUri;
        }

        /// <summary>
        /// Does nothing unless the document names a newer version than the running assembly's. Then
        /// it asks the user; on yes the build is saved beside the program and started, and this one
        /// exits.
        /// </summary>
        public async Task DoUpdate()
        {
            using (var client = new HttpClient())
            {
                var document = JsonConvert.DeserializeAnonymousType(await client.GetStringAsync(_versionUri), new { Version = "", Url = "" });
                if (new Version(document.Version) <= _assembly.GetName().Version)
                    return;
                if (MessageBox.Show(_form, $"Yeni sürüm ({document.Version}) hazır. Şimdi indirilip kurulsun mu?", "Güncelleme",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;
                var buildUri = new Uri(_versionUri, document.Url);
                var buildPath = Path.Combine(Path.GetDirectoryName(_assembly.Location), Path.GetFileName(buildUri.LocalPath));
                File.WriteAllBytes(buildPath, await client.GetByteArrayAsync(buildUri));
                Process.Start(buildPath);
                Application.Exit();
            }
        }
    }
}
