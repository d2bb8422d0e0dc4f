/*
 * Holds one price for a grade, keyed by ExternalId. Tabela carries JsonIgnore, so only externalId
 * and vPreco travel through Newtonsoft.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoPrecoDTO
{
    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    [JsonProperty("Tabela")]
    public string Tabela { get; set; }

    [JsonProperty("vPreco")]
    public decimal VPreco { get; set; }
}
