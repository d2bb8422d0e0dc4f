/*
 * Names an address's default carrier by optional Guid, CNPJ, name and ExternalId, and any of these
 * may be missing.
 */
using System;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Conversao.ConversaoPessoa;

public class TransportadoraPadraoDTO
{
    [JsonProperty("id")]
    public Guid? Id { get; set; }

    [JsonProperty("cnpj")]
    public string CNPJ { get; set; }

    [JsonProperty("nome")]
    public string Nome { get; set; }

    [JsonProperty("externalId")]
    public string ExternalId { get; set; }
}
