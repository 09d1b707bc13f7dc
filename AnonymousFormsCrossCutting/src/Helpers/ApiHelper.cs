/*
 * Sends JSON requests to the API at baseURL and turns each reply into an APIResponse<T> (a bare T
 * for Delete), paired with the HTTP status code. Get, Post, Put and Delete each build their own
 * HttpClient with a JSON Accept header, a fixed User-Agent and, when a token is given, a Bearer
 * Authorization header, and dispose it after the call. With hasEncryption set, request bodies are
 * serialized with JsonConvert and passed through MyCryptoHelper.EncryptWithSpecificSalt, and reply
 * bodies go through DecryptWithSpecificSalt before JavaScriptSerializer reads them, salted with an
 * e-mail string. No method throws: failures come back as null or default values.
 */
using Anonymous.FormsCrossCutting.Responses;
using Entity.Concrete;
using Entity.Dtos;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;

namespace Anonymous.FormsCrossCutting.Helpers
{
    public static class ApiHelper<T>
    {
        /// <summary>
        /// Each closed type such as ApiHelper&lt;User&gt; gets its own copy of this static, read
        /// once; the fallback applies only when the ApiBaseUrl app setting is missing, and every
        /// pathname is resolved relative to it.
        /// </summary>
        private static string baseURL = System.Configuration.ConfigurationManager.AppSettings["ApiBaseUrl"] ?? "https://api.service.example/";

        /// <summary>
        /// Returns the envelope with the status on a 2xx reply, (null, status) on any other status
        /// without reading the body, and (null, InternalServerError) on any exception, so a real
        /// server 500 and a local failure look the same to the caller.
        /// </summary>
        public static async Task<(APIResponse<T>,HttpStatusCode )> Get(string pathname, string token = "",bool hasEncryption = false)      
        {
            try
            {
                using (HttpClient Client = new HttpClient())
                {
                    Client.BaseAddress = new Uri(baseURL);
                    Client.DefaultRequestHeaders.Accept.Clear();
                    Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var userAgent = "d-fens HttpClient";
                    Client.DefaultRequestHeaders.Add("User-Agent", userAgent);
                    // Only a non-empty token adds the Authorization header; the default "" sends
                    // the request without one.
                    if (token != "")
                    {
                        Client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");

                    }
                    using (var response = await Client.GetAsync(pathname))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            string responseContent = await response.Content.ReadAsStringAsync();
                            if (hasEncryption)
                            {
                                // Get decrypts with GetMail() exactly as returned, while Post and
                                // Put lower-case the salt at this step.
                                responseContent = MyCryptoHelper.DecryptWithSpecificSalt(responseContent, ClientInfoGatherer.GetMail());
                            }
                            // JavaScriptSerializer fills the public status, message and data
                            // fields of APIResponse<T>.
                            var obj = new JavaScriptSerializer().Deserialize<APIResponse<T>>(responseContent);
                            return (obj, response.StatusCode);
                        }

                        return (null, response.StatusCode);
                    }
                }
            }
            catch (Exception e)
            {
                return (null,HttpStatusCode.InternalServerError);
            }
            
        }
        /// <summary>
        /// A non-null email replaces ClientInfoGatherer.GetMail() as the salt for both encrypting
        /// the request and decrypting the reply; results follow the same three cases as Get.
        /// </summary>
        public static async Task<(APIResponse<T>,HttpStatusCode)> Post(object entity, string pathname, string token = "",bool hasEncryption=false,string email=null)
        {
            try { 
 
            using (HttpClient Client = new HttpClient())
            {
                Client.BaseAddress = new Uri(baseURL);
                Client.DefaultRequestHeaders.Accept.Clear();
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var userAgent = "d-fens HttpClient";
                Client.DefaultRequestHeaders.Add("User-Agent", userAgent);
                if (token != "")
                {
                    Client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");

                }

                    HttpResponseMessage response;
                    if (hasEncryption)
                    {
                        // The entity becomes a JSON string first, then is encrypted, and the
                        // cipher text is sent as a body labelled application/json.
                        var content = new StringContent(MyCryptoHelper.EncryptWithSpecificSalt(JsonConvert.SerializeObject(entity), email ?? ClientInfoGatherer.GetMail()), Encoding.UTF8, "application/json");
                         response = await Client.PostAsync(pathname, content);
                    }
                    else
                    {
                         // Plain bodies are serialized by the System.Net.Http.Formatting JSON
                         // formatter, not by the JsonConvert call on the encrypted path.
                         response = await Client.PostAsJsonAsync(pathname, entity);

                    }


                if (response.IsSuccessStatusCode)
                {
                    string responseContent = await response.Content.ReadAsStringAsync();
                        if (hasEncryption)
                        {
                            // Only this decrypt step lower-cases the salt: an email of "Abc"
                            // encrypts with "Abc" and decrypts with "abc".
                            responseContent = MyCryptoHelper.DecryptWithSpecificSalt(responseContent, (email ?? ClientInfoGatherer.GetMail()).ToLower());
                        }

                        var obj = new JavaScriptSerializer().Deserialize<APIResponse<T>>(responseContent);

                            return (obj,response.StatusCode);
                }

                    return (null, response.StatusCode);
                }
            }
            catch(Exception e)
            {
                    return (null, HttpStatusCode.InternalServerError);

                }

        }

        /// <summary>
        /// Same flow as Post, but the salt always comes from ClientInfoGatherer.GetMail(); there is
        /// no email override.
        /// </summary>
        public static async Task<(APIResponse<T>,HttpStatusCode)> Put(object entity, string pathname, string token = "", bool hasEncryption = false)  
        {

            try
            {
                using (HttpClient Client = new HttpClient())
                {
                    Client.BaseAddress = new Uri(baseURL);
                    Client.DefaultRequestHeaders.Accept.Clear();
                    Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var userAgent = "d-fens HttpClient";
                    Client.DefaultRequestHeaders.Add("User-Agent", userAgent);
                    if (token != "")
                    {
                        Client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");

                    }
                    HttpResponseMessage response;
                    if (hasEncryption)
                    {
                        var content = new StringContent(MyCryptoHelper.EncryptWithSpecificSalt(JsonConvert.SerializeObject(entity), ClientInfoGatherer.GetMail()), Encoding.UTF8, "application/json");
                         response = await Client.PutAsync(pathname, content);
                    }
                    else
                    {
                         response = await Client.PutAsJsonAsync(pathname, entity);
                    }
                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync();
                        if (hasEncryption)
                        {
                            responseContent = MyCryptoHelper.DecryptWithSpecificSalt(responseContent, ClientInfoGatherer.GetMail().ToLower());
                        }

                        var obj = new JavaScriptSerializer().Deserialize<APIResponse<T>>(responseContent);
                        return (obj, response.StatusCode);
                    }

                    return (null, response.StatusCode);

                }

            }
            catch
            {

                return(null, HttpStatusCode.InternalServerError);
            }




        }

        /// <summary>
        /// Returns T itself, not an APIResponse&lt;T&gt;, and drops the status code: a failed
        /// status and an exception both give default(T).
        /// </summary>
        public static async Task<T> Delete(string pathname,  string token = "", bool hasEncryption = false)  
        {
            try
            {
                using (HttpClient Client = new HttpClient())  
                {
                    Client.BaseAddress = new Uri(baseURL);
                    Client.DefaultRequestHeaders.Accept.Clear();
                    Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    var userAgent = "d-fens HttpClient";
                    Client.DefaultRequestHeaders.Add("User-Agent", userAgent);
                    if (token != "")
                    {
                        Client.DefaultRequestHeaders.Add("Authorization", $"Bearer {token}");

                    }

                    using (var response = await Client.DeleteAsync(pathname))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            string responseContent = await response.Content.ReadAsStringAsync();
                            if (hasEncryption)
                            {
                                // The first and last characters are cut before decrypting: a
                                // 12-character body passes Substring(1, 10). A body under 2
                                // characters makes Substring throw, which the catch turns into
                                // default(T).
                                responseContent = MyCryptoHelper.DecryptWithSpecificSalt(responseContent.Substring(1, responseContent.Length - 2), ClientInfoGatherer.GetMail());
                            }
                            // Without encryption the raw body is deserialized straight into T.
                            var obj = new JavaScriptSerializer().Deserialize<T>(responseContent);
                            return obj;

                        }
                        return default(T);

                    }
                }
            }
            catch
            {

                return default(T);
            }
            

        }
    }
}
