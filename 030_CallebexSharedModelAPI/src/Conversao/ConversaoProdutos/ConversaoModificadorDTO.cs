/*
 * Describes a product modifier referenced by ExternalId, with a name, a description and a
 * calculation-type enum.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos;

public class ConversaoModificadorDTO
{
    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    [JsonProperty("nome")]
    public string Nome { get; set; }

    [JsonProperty("descricao")]
    public string Descricao { get; set; }

    [JsonProperty("tpCalculo")]
    public TipoCalculoModificadorEnum TpCalculo { get; set; }
}
