/*
 * Trades a Facebook access token for the user's id, name, e-mail and birthday by calling the Graph
 * API "me" endpoint. The call blocks synchronously on .Result. An empty or null token throws, a
 * non-success response returns null, and a success body is deserialized into FacebookModel.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using Callebex.Shared.Tool.Token.Model;

namespace Callebex.Shared.Tool.Token
{
    public class FacebookToken
    {
        private protected const string appSecret = "YOUR_FACEBOOK_APP_SECRET";
        public const string url = "https://graph.facebook.com/v6.0/";
        public const string appId = "YOUR_FACEBOOK_APP_ID";
        public static FacebookModel? Get(string tokenFacebook)
        {
            if (string.IsNullOrEmpty(tokenFacebook))
            {
                throw new Exception("O Token do facebook não é valido.");
            }

            using (var http = new HttpClient())
            {
                var urlGet = new StringBuilder();
                urlGet.Append(url);
                urlGet.Append("me?");
                urlGet.Append("fields=id,name,email,birthday");
                // The token goes in the query string as access_token, after the field list.
                urlGet.Append("&access_token=" + tokenFacebook);

                using (var result = http.GetAsync(urlGet.ToString()).Result)
                {
                    // The body is read before the status is checked, and it is discarded on
                    // failure.
                    var sResult = result.Content.ReadAsStringAsync().Result;

                    if (!result.IsSuccessStatusCode)
                    {
                        return null;
                    }

                    // Newtonsoft returns null for a body that is the literal null.
                    return JsonConvert.DeserializeObject<FacebookModel>(sResult);
                }
            }
        }
    }
}
