using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Anonymous.FormsCrossCutting.Helpers;
using Anonymous.FormsCrossCutting.Requests;
using Anonymous.FormsCrossCutting.Responses;
using App;
using Core.Extensions;
using Entity.Dtos;
using Xunit;
using ChangePasswordRequestDTO = Entity.Dtos.ChangePasswordRequestDTO;
using LoginRequestDTO = Anonymous.FormsCrossCutting.Requests.LoginRequestDTO;

namespace Tests
{
    /// <summary>
    /// The launcher's jobs that go through the web API, called as the forms call them.
    /// </summary>
    [Collection("Server")]
    public class ServerJobTests
    {
        /// <summary>
        /// Posts straight to the login endpoint with an empty token and returns both body and
        /// status, so tests can tell refusals apart.
        /// </summary>
        private static (APIResponse<string>, HttpStatusCode) Login(string mail, string password) =>
            Launcher.Wait(() => ApiHelper<string>.Post(new LoginRequestDTO { Email = mail, Password = password, AppId = 1 }, "account/login", ""));

        [Fact]
        public void SignInLoadsTheUserAndRefusesAWrongPasswordOrAnUnknownMail()
        {
            // The result is false even though the user loads, and this account has not accepted
            // the agreement.
            Assert.False(Launcher.Wait(() => Launcher.SignInAsync()));
            var user = ClientInfoGatherer.GetUser();
            Assert.False(user.IsAgreedContract);
            Assert.Equal(ClientInfoGatherer.GetUserUnique(), ClientInfoGatherer.GetSavedUserUnique());

            // A wrong password gives 400 and an unknown mail gives 404.
            Assert.Equal(HttpStatusCode.BadRequest, Login(user.Email, "wrong1").Item2);
            Assert.Equal(HttpStatusCode.NotFound, Login("nobody@example.com", "secret1").Item2);
        }

        [Fact]
        public void RegisteringATakenMailIsRefused()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            var again = new RegisterRequestDTO { Email = ClientInfoGatherer.GetMail(), Password = "secret1", Age = 20, IsAgreedContract = true, UserUnique = ClientInfoGatherer.GetUserUnique() };
            // Without a session token, registering an existing mail is refused with 400.
            Assert.Equal(HttpStatusCode.BadRequest, Launcher.Wait(() => ApiHelper<string>.Post(again, StringPool.GetString821(), StringPool.GetString68(), false, null)).Item2);
        }

        [Fact]
        public void SignInMovesAnOldMachineIdToThisMachine()
        {
            // An account saved under another machine ID is moved to this one on sign-in. The owned
            // game's DownloadMAC follows it, and its State becomes 3.
            Assert.True(Launcher.Wait(() => Launcher.SignInAsync(machineId: "AABBCCDDEEFF", game: "Gizemli Ada")));
            Assert.Equal(ClientInfoGatherer.GetUserUnique(), ClientInfoGatherer.GetSavedUserUnique());
            var userGame = ClientInfoGatherer.GetUser().UserGames.Single();
            Assert.Equal(ClientInfoGatherer.GetUser().MACAddress, userGame.DownloadMAC);
            Assert.Equal(3, userGame.State);
        }

        [Fact]
        public void SignOutEndsTheSession()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            var token = ClientInfoGatherer.GetToken();
            Launcher.Wait(() => ApiHelper<string>.Post(null, "api/auth/logout", token));
            Launcher.Wait(() => ClientInfoGatherer.GetUpdateUserInfo());
            Assert.NotNull(ClientInfoGatherer.GetUser());
            Launcher.Wait(() => ClientInfoGatherer.LogoutAsync());
            Assert.Null(ClientInfoGatherer.GetUser());
            Assert.Equal(HttpStatusCode.Unauthorized, Launcher.Wait(() => ApiHelper<MyUserDetailsClientDto>.Get("api/users/me", token, true)).Item2);
        }

        [Fact]
        public void OwnedGamesComeWithTheirDownloadAndKeepTheSavedState()
        {
            Launcher.Wait(() => Launcher.SignInAsync());
            // The free game is granted. The paid one is refused with 400, so only one owned game
            // remains.
            var request = new RequestClientDto { GameName = "Gizemli Ada", PaymentCode = StringPool.GetString771() };
            Assert.Equal(HttpStatusCode.OK, Launcher.Wait(() => ApiHelper<string>.Post(request, "api/requests", ClientInfoGatherer.GetToken())).Item2);
            var paid = new RequestClientDto { GameName = "Uzay Yolu", PaymentCode = StringPool.GetString771() };
            Assert.Equal(HttpStatusCode.BadRequest, Launcher.Wait(() => ApiHelper<string>.Post(paid, "api/requests", ClientInfoGatherer.GetToken())).Item2);

            var owned = Launcher.Wait(() => ApiHelper<List<MyGameListClientDto>>.Get(StringPool.GetString809(), ClientInfoGatherer.GetToken(), true)).Item1.data;
            var game = Assert.Single(owned);
            // DownloadLink is Base64 of serialized bytes, and once decoded it must end with
            // ".zip".
            Assert.EndsWith(".zip", Convert.FromBase64String(game.DownloadLink).FromByteArray<string>());

            Launcher.Wait(() => ClientInfoGatherer.GetUpdateUserInfo());
            var userGame = ClientInfoGatherer.GetUser().UserGames.Single();
            // State, Path and DownloadMAC are changed and saved, then reloaded to show the server
            // kept them.
            userGame.State = 2;
            userGame.Path = "/games/gizemli-ada";
            userGame.DownloadMAC = ClientInfoGatherer.GetUser().MACAddress;
            var saved = Launcher.Wait(() => ApiHelper<string>.Put(new List<UserGameClientDto> { userGame }, StringPool.GetString817(), ClientInfoGatherer.GetToken(), true));
            Assert.True(saved.Item1.status);

            Launcher.Wait(() => ClientInfoGatherer.GetUpdateUserInfo());
            Assert.Equal(2, ClientInfoGatherer.GetUser().UserGames.Single().State);
            Assert.Equal("/games/gizemli-ada", ClientInfoGatherer.GetUser().UserGames.Single().Path);
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOne()
        {
            Launcher.Wait(() => Launcher.SignInAsync("secret1"));
            var mail = ClientInfoGatherer.GetMail();
            // Mac carries the user unique ID of this machine.
            var change = new ChangePasswordRequestDTO { AppId = 1, Mail = mail, Mac = ClientInfoGatherer.GetUserUnique(), NewPassword = "secret2", NewPasswordCheck = "secret2" };
            Assert.True(Launcher.Wait(() => ApiHelper<string>.Post(change, StringPool.GetString744(), ClientInfoGatherer.GetToken(), true, null)).Item1.status);

            Assert.Equal(HttpStatusCode.OK, Login(mail, "secret2").Item2);
            // After the change only the new password signs in. The old one gets 400.
            Assert.Equal(HttpStatusCode.BadRequest, Login(mail, "secret1").Item2);

            // Signed out, the mail given to the call seals the request and reads its answer.
            Launcher.Wait(() => ClientInfoGatherer.LogoutAsync());
            var token = Login(mail, "secret2").Item1.data;
            // No Mac is sent. Setting the password back to secret1 leaves the account as it was
            // signed in.
            var back = new ChangePasswordRequestDTO { AppId = 1, Mail = mail, NewPassword = "secret1", NewPasswordCheck = "secret1" };
            Assert.True(Launcher.Wait(() => ApiHelper<string>.Post(back, StringPool.GetString744(), token, true, mail)).Item1.status);
        }
    }
}
