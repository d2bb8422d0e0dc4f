/*
 * Carries an update to one profile option as JSON. The Guid and the integer code may be absent but
 * not null, giving Guid.Empty or 0 when missing. A null VPermissao is left out when serialized.
 */
using System;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.CaixaPerfil.V1;

public class CaixaPerfilOpcaoAtualizarRequest
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("codOpcao", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int CodOpcao { get; set; }

    [JsonProperty("vPermissao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? VPermissao { get; set; }
}
