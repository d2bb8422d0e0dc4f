/*
 * One product code in integration JSON, with its EAN flag and its pricing numbers.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao
{
    public class IntegracaoCodigoProduto
    {
        [JsonProperty("codigo")]
        public string? Codigo { get; set; }

        [JsonProperty("isEanTrib")]
        public bool IsEanTrib { get; set; }

        /// <summary>
        /// Fator, PrecoFixo and PercTabela are non-nullable decimals, so a key missing from the
        /// JSON leaves the value at 0.
        /// </summary>
        [JsonProperty("fator")]
        public decimal Fator { get; set; }

        [JsonProperty("precoFixo")]
        public decimal PrecoFixo { get; set; }

        [JsonProperty("percTabela")]
        public decimal PercTabela { get; set; }
    }
}
