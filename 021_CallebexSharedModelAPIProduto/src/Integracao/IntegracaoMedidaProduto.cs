/*
 * A measure unit in integration JSON, given by text only, without any id.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoMedidaProduto
    {
        [JsonProperty("descricao")]
        public string? Descricao { get; set; }

        [JsonProperty("sigla")]
        public string? Sigla { get; set; }
    }
}
