/*
 * Trades a Google OAuth access token for the user's profile from the userinfo endpoint. The call
 * blocks synchronously on .Result. An empty or null token throws, a non-success status returns
 * null, and a success body is deserialized into GoogleModel.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Tool.Token
{
    public class GoogleToken
    {
        private protected const string appSecret = "YOUR_GOOGLE_APP_SECRET";
        public const string url = "https://www.googleapis.com/oauth2/v3/userinfo";
        public const string appId = "YOUR_GOOGLE_CLIENT_ID";

        public static GoogleModel? Get(string tokenGoogle)
        {
            if (string.IsNullOrEmpty(tokenGoogle))
            {
                throw new Exception("O Token do google não é valido.");
            }

            using (var http = new HttpClient())
            {
                // Unlike FacebookToken, the token travels in the Authorization header as a Bearer
                // credential, not in the URL.
                http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", tokenGoogle);

                using (var result = http.GetAsync(url).Result)
                {
                    var sResult = result.Content.ReadAsStringAsync().Result;

                    if (!result.IsSuccessStatusCode)
                    {
                        return null;
                    }

                    return JsonConvert.DeserializeObject<GoogleModel>(sResult);
                }
            }
        }
    }
}
