/*
 * NCM data in integration JSON: code, CEST, description and a manual tax percentage.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Produto.Integracao;
public class IntegracaoNcmProduto
{
    [JsonProperty("codigo")]
    public string? Codigo { get; set; }

    [JsonProperty("cest")]
    public string? Cest { get; set; }

    [JsonProperty("descricao")]
    public string? Descricao { get; set; }

    /// <summary>
    /// The JSON key is spelled "pTribMnual", not the property name, so senders must use that exact
    /// spelling.
    /// </summary>
    [JsonProperty("pTribMnual")]
    public decimal PTribManual { get; set; }
}
