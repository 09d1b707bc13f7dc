// Stand-in for the game's web API (see Program.cs): its data, held in memory.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Anonymous.FormsCrossCutting.Responses;
using Core.Extensions;
using Entity.Dtos;
using Newtonsoft.Json;

namespace Server
{
    public class Account
    {
        public int Id;
        public string Email;
        public string PasswordHash;
        public string MacAddress;
        /// <summary>
        /// An account may be moved to a new computer once (GetString810); after that it may not.
        /// </summary>
        public bool IsMacMoved;
        public string Discord;
        public bool IsAgreedContract;
        public DateTime RegisterDate;
        public readonly List<RequestClientDto> Requests = new List<RequestClientDto>();
        public readonly List<UserGameClientDto> UserGames = new List<UserGameClientDto>();
    }

    public class Session
    {
        public string Token;
        public Account Account;
        public string Mail;
    }

    internal class Store
    {
        private readonly string _launcherVersion;
        private byte[] _photo;

        internal Store(string baseAddress, string dataPath, string launcherVersion, string launcherBuild)
        {
            var seed = JsonConvert.DeserializeAnonymousType(File.ReadAllText(dataPath).Replace("{base}", baseAddress), new
            {
                LauncherVersion = "",
                Configuration = new ConfigurationDetailsDto(),
                Agreement = new AgreementClientDto(),
                Announcements = new List<AnnouncementDTO>(),
                Games = new List<MyGameListClientDto>()
            });
            Configuration = seed.Configuration;
            Agreement = seed.Agreement;
            Announcements = seed.Announcements;
            Games = seed.Games;
            _launcherVersion = string.IsNullOrEmpty(launcherVersion) ? seed.LauncherVersion : launcherVersion;
            LauncherBuild = launcherBuild;
            var tool = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Translation.exe"));
            foreach (var game in Games)
            {
                var archiveName = string.Concat(game.Name.Where(char.IsLetterOrDigit)).ToLowerInvariant() + ".zip";
                game.DownloadLink = Convert.ToBase64String((baseAddress + "downloads/" + archiveName).ToByteArray());
                if (game.Project != null)
                    game.Project.GameName = game.Name;
                Archives[archiveName] = Archive(game, tool);
            }
        }

        internal ConfigurationDetailsDto Configuration { get; }
        internal AgreementClientDto Agreement { get; }
        internal List<AnnouncementDTO> Announcements { get; }
        internal List<MyGameListClientDto> Games { get; }
        internal Dictionary<string, byte[]> Archives { get; } = new Dictionary<string, byte[]>();
        internal List<Account> Accounts { get; } = new List<Account>();
        internal Dictionary<string, Session> Sessions { get; } = new Dictionary<string, Session>();
        internal string LauncherBuild { get; }
        internal string LauncherFileName => $"Launcher-{_launcherVersion}.exe";

        internal Account FindAccount(string email)
        {
            return Accounts.FirstOrDefault(a => string.Equals(a.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        internal string OpenSession(Account account, string mail)
        {
            var token = Guid.NewGuid().ToString("N");
            Sessions[token] = new Session { Token = token, Account = account, Mail = mail };
            return token;
        }

        internal Session FindSession(string authorization)
        {
            var token = authorization?.StartsWith("Bearer ") == true ? authorization.Substring(7) : null;
            return token != null && Sessions.TryGetValue(token, out var session) ? session : null;
        }

        internal MyUserDetailsClientDto Details(Account account)
        {
            return new MyUserDetailsClientDto
            {
                Email = account.Email,
                MACAddress = account.MacAddress,
                CanAutoUpdateMAC = !account.IsMacMoved,
                RegisterDate = account.RegisterDate,
                IsAgreedContract = account.IsAgreedContract,
                DiscordInformation = account.Discord,
                Surveys = new List<SurveyClientDto>(),
                Requests = account.Requests,
                UserGames = account.UserGames
            };
        }

        /// <summary>
        /// The store's view of a game: everything but the download link, which only owners get.
        /// </summary>
        internal MyGameListClientDto PublicGame(MyGameListClientDto game)
        {
            var copy = JsonConvert.DeserializeObject<MyGameListClientDto>(JsonConvert.SerializeObject(game));
            copy.DownloadLink = null;
            return copy;
        }

        /// <summary>
        /// Every photo the data names is the same blank placeholder.
        /// </summary>
        internal byte[] Photo()
        {
            if (_photo == null)
                using (var image = new Bitmap(180, 240))
                using (var stream = new MemoryStream())
                {
                    using (var graphics = Graphics.FromImage(image))
                        graphics.Clear(Color.FromArgb(60, 60, 60));
                    image.Save(stream, ImageFormat.Png);
                    _photo = stream.ToArray();
                }
            return _photo;
        }

        internal string VersionDocument()
        {
            return JsonConvert.SerializeObject(new { Version = _launcherVersion, Url = LauncherFileName });
        }

        /// <summary>
        /// The translation archive: a text file of the translation, the installer the game names, the
        /// remover, and the list of these files that the remover deletes.
        /// </summary>
        private static byte[] Archive(MyGameListClientDto game, byte[] tool)
        {
            var files = new Dictionary<string, byte[]>
            {
                ["tr-TR.txt"] = System.Text.Encoding.UTF8.GetBytes(game.Name + " Türkçe çevirisi"),
                [Translation.Program.RemoverName] = tool
            };
            if (!game.ProcessName.IsNullOrEmptyOrWhiteSpace())
                files[game.ProcessName] = tool;
            files[Translation.Program.FileList] = System.Text.Encoding.UTF8.GetBytes(string.Join("\n", files.Keys));
            using (var stream = new MemoryStream())
            {
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                    foreach (var file in files)
                        using (var entry = zip.CreateEntry(file.Key).Open())
                            entry.Write(file.Value, 0, file.Value.Length);
                return stream.ToArray();
            }
        }
    }
}
