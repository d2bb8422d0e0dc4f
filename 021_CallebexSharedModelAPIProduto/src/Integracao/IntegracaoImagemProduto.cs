/*
 * An image link in integration JSON, with a flag for the default image.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoImagemProduto
    {
        [JsonProperty("imagemUrl")]
        public string ImagemUrl { get; set; }

        /// <summary>
        /// The flag stays false when the key is absent.
        /// </summary>
        [JsonProperty("padrao")]
        public bool Padrao { get; set; }
    }
}
