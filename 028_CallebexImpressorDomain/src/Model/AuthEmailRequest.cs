/*
 * Login body with email and password, written by Newtonsoft under lowercase keys.
 */
using Newtonsoft.Json;

namespace Callebex.Impressor.Domain.Model
{
    public class AuthEmailRequest
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("senha")]
        public string Senha { get; set; }
    }
}
