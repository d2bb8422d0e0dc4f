/*
 * One price for a variation, tied to an optional price table id.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoPrecoProduto
    {
        [JsonProperty("tabelaPrecoId")]
        public Guid? TabelaPrecoId { get; set; }

        [JsonProperty("vPreco")]
        public decimal VPreco { get; set; }
    }
}
