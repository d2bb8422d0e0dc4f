/*
 * Returns a profile with its options nested as CaixaPerfilOpcaoDto items. Unlike the login DTO,
 * EmpresaId is a nullable Guid with Required.Default, so it may be null or missing. It is dropped
 * from output when null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.CaixaPerfil.V1;

public class CaixaPerfilResponse
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContratoId { get; set; }

    [JsonProperty("empresaId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? EmpresaId { get; set; }

    [JsonProperty("descricao", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string Descricao { get; set; }

    /// <summary>
    /// A null Opcoes collection is omitted from the JSON rather than written as an empty array.
    /// </summary>
    [JsonProperty("opcoes", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public ICollection<CaixaPerfilOpcaoDto> Opcoes { get; set; }
}
