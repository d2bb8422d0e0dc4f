/*
 * Describes one option of a cash-register profile as JSON. It uses the same id, codOpcao and
 * vPermissao keys as the update request. It adds the owning PerfilId and three optional
 * description strings that are dropped from output when null.
 */
using System;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.CaixaPerfil.V1;

public class CaixaPerfilOpcaoDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("perfilId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid PerfilId { get; set; }

    [JsonProperty("codOpcao", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int CodOpcao { get; set; }

    [JsonProperty("vPermissao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? VPermissao { get; set; }

    [JsonProperty("descModulo", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? DescModulo { get; set; }

    [JsonProperty("descOpcao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? DescOpcao { get; set; }

    [JsonProperty("infOpcao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? InfOpcao { get; set; }

    /// <summary>
    /// TpOpcao is a plain int rather than an enum. When its key is absent it stays 0, and because
    /// it is non-nullable it is always written.
    /// </summary>
    [JsonProperty("tpOpcao", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public int TpOpcao { get; set; }
}
