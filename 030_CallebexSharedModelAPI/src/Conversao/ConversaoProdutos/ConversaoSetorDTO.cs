/*
 * Pairs a sector text with its ExternalId, and both keys map through Newtonsoft.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoSetorDTO
{
    [Newtonsoft.Json.JsonProperty("setor")]
    public string Setor { get; set; }

    [JsonProperty("externalId")]
    public string ExternalId { get; set; }
}
