// Stand-in for the game's web API (see Program.cs): the routes and what each answers. Routes the
// launcher takes from its hidden string table are answered under the names the StringPool stand-in
// returns (GetStringNNN).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Responses;
using Core.Extensions;
using Entity.Dtos;
using Newtonsoft.Json;

namespace Server
{
    public class ApiServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Store _store;

        public ApiServer(int port, string dataPath, string launcherVersion = null, string launcherBuild = null)
        {
            BaseAddress = $"http://127.0.0.1:{port}/";
            _store = new Store(BaseAddress, dataPath, launcherVersion, launcherBuild);
            _listener.Prefixes.Add(BaseAddress);
            _listener.Start();
        }

        public string BaseAddress { get; }

        /// <summary>
        /// Where the requests and the mails this stand-in cannot send are written.
        /// </summary>
        public TextWriter Log { get; set; } = Console.Out;

        /// <summary>
        /// Answers requests one after another until Stop.
        /// </summary>
        public void Run()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Log.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var route = request.Url.LocalPath.TrimStart('/');
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var session = _store.FindSession(request.Headers["Authorization"]);
            var exchange = new Exchange(context.Response, session, body, request.HttpMethod == "GET");
            Log.WriteLine($"{request.HttpMethod} /{route}");

            if (request.HttpMethod == "GET" && route.StartsWith("photos/"))
                exchange.Send(200, "image/png", _store.Photo());
            else if (request.HttpMethod == "GET" && route.StartsWith("downloads/") && _store.Archives.TryGetValue(route.Substring(10), out var archive))
                exchange.Send(200, "application/zip", archive);
            else if (request.HttpMethod == "GET" && route == "launcher/version.json")
                exchange.Send(200, "application/json", Encoding.UTF8.GetBytes(_store.VersionDocument()));
            else if (request.HttpMethod == "GET" && route == "launcher/" + _store.LauncherFileName && _store.LauncherBuild != null)
                exchange.Send(200, "application/octet-stream", File.ReadAllBytes(_store.LauncherBuild));
            else
                Answer(request.HttpMethod + " " + route, exchange);
        }

        private void Answer(string call, Exchange x)
        {
            switch (call)
            {
                case "GET GetString767":
                    x.Reply(200, true, _store.Games.Select(g => _store.PublicGame(g)).ToList());
                    return;
                case "GET GetString766":
                    x.Reply(200, true, _store.Games.Where(g => g.Project != null).Select(g => g.Project).ToList());
                    return;
                case "GET GetString828":
                    x.Reply(200, true, _store.Configuration);
                    return;
                case "GET GetString829":
                    x.Reply(200, true, _store.Announcements);
                    return;
                case "GET GetString783":
                case "GET agreement/getForClient":
                    x.Reply(200, true, _store.Agreement);
                    return;
                case "POST account/login":
                    Login(x);
                    return;
                case "POST GetString821":
                    Register(x);
                    return;
                case "POST UserController/ResetPassword":
                    ForgotPassword(x);
                    return;
            }

            var account = x.Session?.Account;
            if (account == null)
            {
                x.Reply(401, false, null);
                return;
            }
            switch (call)
            {
                case "GET api/users/me":
                    x.Reply(200, true, _store.Details(account), sealedBody: true);
                    return;
                case "GET GetString809":
                    x.Reply(200, true, _store.Games.Where(g => account.UserGames.Any(u => u.GameName == g.Name)).ToList(), sealedBody: true);
                    return;
                case "GET agreement/agree":
                    account.IsAgreedContract = true;
                    x.Reply(200, true, null);
                    return;
                case "POST api/auth/logout":
                    _store.Sessions.Remove(x.Session.Token);
                    x.Reply(200, true, null);
                    return;
                case "POST api/users":
                    account.MacAddress = Convert.ToBase64String(x.Read<UpdateDTO>(true).NewMac.ToByteArray());
                    x.Reply(200, true, null, sealedBody: true);
                    return;
                case "POST GetString810":
                    if (account.IsMacMoved)
                    {
                        x.Reply(400, false, null);
                        return;
                    }
                    account.MacAddress = Convert.ToBase64String(x.Read<Anonymous.FormsCrossCutting.Requests.ResetUser>(false).NewMac.ToByteArray());
                    account.IsMacMoved = true;
                    x.Reply(200, true, null);
                    return;
                case "PUT api/setup/":
                case "PUT GetString817":
                    SaveUserGames(account, x);
                    return;
                case "POST GetString744":
                    ChangePassword(account, x);
                    return;
                case "POST api/requests":
                    RequestGame(account, x);
                    return;
                case "POST api/users/discord":
                    LinkDiscord(account, x);
                    return;
            }
            x.Reply(404, false, null);
        }

        private void Login(Exchange x)
        {
            var login = x.Read<LoginRequestDTO>(false);
            var account = _store.FindAccount(login.Email);
            if (account == null)
                x.Reply(404, false, null);
            else if (!MyCryptoHelper.ValidatePassword(login.Password ?? string.Empty, account.PasswordHash))
                x.Reply(400, false, null);
            else
                x.Reply(200, true, _store.OpenSession(account, login.Email));
        }

        /// <summary>
        /// A new user has not accepted the agreement yet; that comes at the first sign-in.
        /// </summary>
        private void Register(Exchange x)
        {
            var registration = x.Read<Anonymous.FormsCrossCutting.Requests.RegisterRequestDTO>(false);
            if (registration.Email.IsNullOrEmptyOrWhiteSpace() || registration.Password.IsNullOrEmptyOrWhiteSpace()
                || registration.UserUnique.IsNullOrEmptyOrWhiteSpace() || _store.FindAccount(registration.Email) != null)
            {
                x.Reply(400, false, null);
                return;
            }
            _store.Accounts.Add(new Account
            {
                Id = _store.Accounts.Count + 1,
                Email = registration.Email.Trim(),
                PasswordHash = MyCryptoHelper.HashPassword(registration.Password),
                MacAddress = Convert.ToBase64String(registration.UserUnique.ToByteArray()),
                RegisterDate = DateTime.Now
            });
            x.Reply(200, true, null);
        }

        /// <summary>
        /// No mail goes out from here: the new password is written to this server's output instead.
        /// </summary>
        private void ForgotPassword(Exchange x)
        {
            var reset = x.Read<ChangePasswordRequestDTO>(false);
            if (reset.Mail.IsNullOrEmptyOrWhiteSpace())
            {
                x.Reply(400, false, null);
                return;
            }
            var account = _store.FindAccount(reset.Mail);
            if (account == null)
            {
                x.Reply(404, false, null);
                return;
            }
            var password = Guid.NewGuid().ToString("N").Substring(0, 10);
            account.PasswordHash = MyCryptoHelper.HashPassword(password);
            Log.WriteLine($"Mail to {account.Email}: your new password is {password}");
            x.Reply(200, true, null);
        }

        private void ChangePassword(Account account, Exchange x)
        {
            var change = x.Read<ChangePasswordRequestDTO>(true);
            if (!string.Equals(change.Mail, account.Email, StringComparison.OrdinalIgnoreCase))
                x.Reply(400, false, null, sealedBody: true);
            else if (change.NewPassword.IsNullOrEmptyOrWhiteSpace() || change.NewPassword != change.NewPasswordCheck)
                x.Reply(200, false, null, sealedBody: true);
            else
            {
                account.PasswordHash = MyCryptoHelper.HashPassword(change.NewPassword);
                x.Reply(200, true, null, sealedBody: true);
            }
        }

        private void SaveUserGames(Account account, Exchange x)
        {
            foreach (var saved in x.Read<List<UserGameClientDto>>(true))
            {
                var userGame = account.UserGames.FirstOrDefault(u => u.GameName == saved.GameName);
                if (userGame == null)
                    continue;
                userGame.State = saved.State;
                userGame.Path = saved.Path;
                userGame.DownloadMAC = saved.DownloadMAC;
                userGame.DownloadTimes = saved.DownloadTimes;
            }
            x.Reply(200, true, null, sealedBody: true);
        }

        /// <summary>
        /// A free game is granted at once; a paid one waits for a payment this stand-in never sees.
        /// </summary>
        private void RequestGame(Account account, Exchange x)
        {
            var request = x.Read<RequestClientDto>(false);
            var game = _store.Games.FirstOrDefault(g => g.Name == request.GameName);
            if (game == null)
            {
                x.Reply(404, false, null);
                return;
            }
            if (game.Price != 0 || account.Requests.Any(r => r.GameName == game.Name))
            {
                x.Reply(400, false, null);
                return;
            }
            account.Requests.Add(request);
            account.UserGames.Add(new UserGameClientDto { RequestId = account.Requests.Count.ToString(), GameName = game.Name, UserId = account.Id, State = 0 });
            x.Reply(200, true, null);
        }

        private void LinkDiscord(Account account, Exchange x)
        {
            var discord = x.Read<DiscordInformationAddDto>(false);
            if (discord.Username.IsNullOrEmptyOrWhiteSpace() || discord.DiscordId == 0)
            {
                x.Reply(400, false, null);
                return;
            }
            account.Discord = discord.Username;
            x.Reply(200, true, null);
        }

        /// <summary>
        /// One request and its answer. Sealed bodies use the launcher's MyCryptoHelper scheme, keyed
        /// by the signed-in user's mail as the launcher keys them (lower case for POST and PUT answers).
        /// </summary>
        private class Exchange
        {
            private readonly HttpListenerResponse _response;
            private readonly string _body;
            private readonly bool _isGet;

            internal Exchange(HttpListenerResponse response, Session session, string body, bool isGet)
            {
                _response = response;
                Session = session;
                _body = body;
                _isGet = isGet;
            }

            internal Session Session { get; }

            internal T Read<T>(bool sealedBody)
            {
                return JsonConvert.DeserializeObject<T>(sealedBody ? MyCryptoHelper.DecryptWithSpecificSalt(_body, Session.Mail) : _body);
            }

            internal void Reply(int status, bool success, object data, bool sealedBody = false)
            {
                var json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(new { status = success, message = success ? "OK" : "Failed", data });
                if (sealedBody)
                    json = MyCryptoHelper.EncryptWithSpecificSalt(json, _isGet ? Session.Mail : Session.Mail.ToLower());
                Send(status, "application/json", Encoding.UTF8.GetBytes(json));
            }

            internal void Send(int status, string contentType, byte[] content)
            {
                _response.StatusCode = status;
                _response.ContentType = contentType;
                _response.ContentLength64 = content.Length;
                _response.OutputStream.Write(content, 0, content.Length);
            }
        }
    }
}
