/*
 * Fetches the profile from api/users/me with ClientInfoGatherer's token and, when a response
 * arrives, makes its data the active user there. The last response and status are kept in a static
 * field, which RefreshUsersMeAsync and Reset clear.
 */
using Anonymous.FormsCrossCutting.Responses;
using Entity.Dtos;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Anonymous.FormsCrossCutting.Helpers
{
    public static class UsersMeHelper
    {
        static (APIResponse<MyUserDetailsClientDto>, HttpStatusCode) _result;

        public static async Task<(APIResponse<MyUserDetailsClientDto>, HttpStatusCode)> GetUsersMeAsync()
        {
            _result = await ApiHelper<MyUserDetailsClientDto>.Get("api/users/me", ClientInfoGatherer.GetToken(), true);
            if (_result.Item1 != null) ClientInfoGatherer.UpdateActiveUser(_result.Item1.data);
            return _result;
        }

        public static async Task<(APIResponse<MyUserDetailsClientDto>, HttpStatusCode)> RefreshUsersMeAsync()
        {
            _result = default((APIResponse<MyUserDetailsClientDto>, HttpStatusCode));
            return await GetUsersMeAsync();
        }

        public static void Reset()
        {
            _result = default((APIResponse<MyUserDetailsClientDto>, HttpStatusCode));
        }
    }
}
