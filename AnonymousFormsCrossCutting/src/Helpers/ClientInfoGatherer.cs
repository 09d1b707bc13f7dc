/*
 * Keeps the signed-in user's profile, token and mail in static fields, and builds a machine
 * identifier from the WMI system UUID, processor ID and baseboard serial. SetUserInfo with a
 * profile stores the session and then runs CheckUserUpdate. When the identifier saved on the
 * profile is a bare MAC or not in UUID form, CheckUserUpdate posts the new identifier, rebinds the
 * games and reloads the profile through UsersMeHelper. LogoutAsync clears the session, but the
 * cached identifier outlives it.
 */
using Anonymous.FormsCrossCutting.Enums;
using Anonymous.FormsCrossCutting.Responses;
using Core.Extensions;
using Entity.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace Anonymous.FormsCrossCutting.Helpers
{
    public static class ClientInfoGatherer
    {
        static MyUserDetailsClientDto _activeUser;
        static string _activeUserToken;
        static string _activeUserMail;
        static string _uuid;

        /// <summary>
        /// UpdateUserMethod on sign in
        /// </summary>
        /// <returns>Retorna verdadero si falla un usuario, y tiene que actualizarlo.</returns>
        public static async Task<bool> SetUserInfo(MyUserDetailsClientDto user, string token)
        {
            
            _activeUser = user;
            _activeUserToken = token;
            _activeUserMail = user.Email;
            // The profile is stored first because CheckUserUpdate reads the saved identifier, mail
            // and games from _activeUser; the result is true only when the server accepted a new
            // identifier.
            return await CheckUserUpdate();
        }

        /// <summary>
        /// Only mail and token change here; _activeUser keeps whatever profile it held, or stays
        /// null, which makes GetSavedUserUnique fall back to GetUserUnique.
        /// </summary>
        public static void SetUserInfo(string mail, string token)
        {
            _activeUserToken = token;
            _activeUserMail = mail;
        }

        public static async Task LogoutAsync()
        {
            // Any failure of the logout request is swallowed, so the local session is cleared
            // either way.
            try
            {
                await ApiHelper<string>.Post(null, "api/auth/logout", GetToken());
            }
            catch { }
            _activeUser = null;
            _activeUserToken = null;
            _activeUserMail = null;
        }

        public static MyUserDetailsClientDto GetUser() => _activeUser;

        public static string GetToken() => _activeUserToken;

        public static string GetMail() => _activeUserMail ?? string.Empty;

        public static string GetSavedUserUnique()
        {
            if(_activeUser != null)
            {
                return Convert.FromBase64String(_activeUser.MACAddress).FromByteArray<string>();
            }
            return GetUserUnique();
        }
        public static async Task GetUpdateUserInfo()
        {
            if(_activeUser != null)
            {
                (APIResponse<MyUserDetailsClientDto>, HttpStatusCode) resultado = default((APIResponse<MyUserDetailsClientDto>, HttpStatusCode));

                // Only a 500 response leads to another attempt; any other status ends the loop,
                // and after three 500s the last result is kept.
                for (int i = 0; i < 3; i++) //if it fails try 3 times before exiting
                {
                    resultado = await UsersMeHelper.GetUsersMeAsync();
                    if (resultado.Item2 != HttpStatusCode.InternalServerError) { break; }
                }
            
                // GetUsersMeAsync has already passed the data to UpdateActiveUser; a response
                // whose data is null leaves _activeUser null.
                if(resultado.Item1 != null)
                {
                    _activeUser = resultado.Item1.data;
                }
            }
        }

        public static void UpdateActiveUser(MyUserDetailsClientDto updatedUser)
        {
            _activeUser = updatedUser;
        }

        static bool CheckDoesUserHasUUIDUnique(string info)
        {
            // This expects the GetUserUnique format: a UUID of five groups (8+4+4+4+12 = 32
            // characters), then the processor ID and the serial, so at least seven parts. A UUID
            // plus two values gives 7 parts totalling 32 and returns true. An empty UUID gives
            // "-P-S", which has only 3 parts and returns false.
            string[] splits = info.Split('-');
            if (splits.Length < 7) { return false; }
            int count = 0;
            for (int i = 0; i < 5; i++)
            {
                count += splits[i].Length;
            }
            return count == 32;
        }

        private static async Task<bool> CheckUserUpdate()
        {
            string oldInfo = GetSavedUserUnique();
            // A 12-character saved value has the length of a GetMacAddress string; it, or any
            // value not in UUID form, triggers the move to GetUserUnique's identifier.
            if (oldInfo.Length == 12 || !CheckDoesUserHasUUIDUnique(oldInfo))
            {
                UpdateDTO updateDTO = new UpdateDTO()
                {
                    Email = _activeUser.Email,
                    NewMac = GetUserUnique()
                };
                try
                {
                    (APIResponse<string>, HttpStatusCode) resultado = await ApiHelper<string>.Post(updateDTO, "api/users", GetToken(), true);
                    if (resultado.Item2 == HttpStatusCode.OK && resultado.Item1.status)
                    {
                        List<UserGameClientDto> listUpdated = _activeUser.UserGames.ToList();
                        // Games with no download identifier, or one equal to the current MAC, are
                        // rebound to the new identifier as Base64 of its bytes and flagged
                        // ContainsUpdate; any other value is left as is.
                        foreach (UserGameClientDto userGame in listUpdated)
                        {
                            //no descargo nada o si solo descargo con version vieja
                            if (string.IsNullOrEmpty(userGame.DownloadMAC))
                            {
                                userGame.DownloadMAC = Convert.ToBase64String(GetUserUnique().ToByteArray());
                                userGame.State = (short)GameState.ContainsUpdate;
                            }else if (userGame.DownloadMAC.Equals(GetMacAddress()))
                            {
                                userGame.DownloadMAC = Convert.ToBase64String(GetUserUnique().ToByteArray());
                                userGame.State = (short)GameState.ContainsUpdate;
                            }
                        }

                        // The whole list, untouched games included, is sent, and then the profile
                        // is reloaded from the server.
                        await ApiHelper<string>.Put(listUpdated, "api/setup/", GetToken(), true);
                        await GetUpdateUserInfo();
                        return true;
                    }
                } catch(Exception e)
                {
                    BugFinder.Message += e.Message + "\r" + e.StackTrace + "\n" + e.Source;
                    return false;
                }
            }

            return false;
        }

        public static string GetMacAddress()
        {
            // My network interface speed is 100 MBPS : 100000000 
            // but my network adapter is down so it gets the wrong one
            // so we should get the right one by speed 
            string macAddresses = string.Empty;
            // Starting at -1 lets a speed-0 adapter still win. The strict comparison keeps the
            // first adapter on ties, and addresses under 12 characters are skipped, so the result
            // is empty when no adapter qualifies.
            long maxSpeed = -1;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string tempMac = nic.GetPhysicalAddress().ToString();
                if (nic.Speed > maxSpeed && !string.IsNullOrEmpty(tempMac) && tempMac.Length >= 12)
                {
                    maxSpeed = nic.Speed;
                    macAddresses = tempMac;
                }
            }
            return macAddresses;
        }

        public static string GetUserUnique()
        {
            BugFinder.Message += "f\n";
            string uuid = GetUUID();
            BugFinder.Message += "h\n";
            if(_uuid != null) { return _uuid; }
            // The identifier is built once as UUID-ProcessorId-BaseBoardSerial, with each WMI
            // value trimmed; an empty UUID leaves a leading dash.
            _uuid =  string.IsNullOrEmpty(uuid) ? "-" + SystemInfo("Win32_Processor", "ProcessorId").Trim() + "-" + SystemInfo("Win32_BaseBoard", "SerialNumber").Trim() : uuid + "-" + SystemInfo("Win32_Processor", "ProcessorId").Trim() + "-" + SystemInfo("Win32_BaseBoard", "SerialNumber").Trim();
            return _uuid;
        }

        private static string SystemInfo(string key, string name)
        {
            using ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from " + key);
            using ManagementObjectCollection results = searcher.Get();

            foreach (ManagementObject result in results)
            {
                using (result)
                foreach (PropertyData property in result.Properties)
                {
                    if (property.Name.Equals(name))
                    {
                        return property.Value.ToString();
                    }
                }
            }
            return "";
        }

        private static string DiskInfo()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");

            foreach (ManagementObject disk in searcher.Get())
            {
                if (disk["Index"].ToString() == "0")
                {
                    foreach (PropertyData property in disk.Properties)
                    {
                        if (property.Name.Equals("SerialNumber"))
                        {
                            return property.Value.ToString();
                        }
                    }
                }
            }
            return "";
        }

        private static string GetUUID()
        {
            string uuid = string.Empty;
            BugFinder.Message += "i\n";
            
            using ManagementClass c = new ManagementClass("Win32_ComputerSystemProduct");
            using ManagementObjectCollection moc = c.GetInstances();
            BugFinder.Message += "j\n";
            // Only the first instance is read; uuid stays empty when the class has no instances.
            foreach (ManagementObject mo in moc)
            {
                uuid = mo.Properties["UUID"].Value.ToString();
                break;
            }
            BugFinder.Message += "k + " + uuid+"\n";
            return uuid;
        }
    }
}
