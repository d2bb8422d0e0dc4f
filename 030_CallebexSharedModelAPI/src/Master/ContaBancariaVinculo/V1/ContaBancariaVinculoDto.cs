/*
 * Describes a link between two bank accounts of one company under a contract, carrying only
 * identifiers.
 */
using Newtonsoft.Json;
namespace Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1;

public class ContaBancariaVinculoDto
{
    /// <summary>
    /// DisallowNull rejects an explicit JSON null, but a missing key leaves Guid.Empty.
    /// </summary>
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContratoId { get; set; }

    [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid EmpresaId { get; set; }

    /// <summary>
    /// Principal and linked account ids are separate keys; nothing here stops both from holding the
    /// same Guid.
    /// </summary>
    [JsonProperty("contaBancariaPrincipalId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContaBancariaPrincipalId { get; set; }

    [JsonProperty("contaBancariaVinculadaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContaBancariaVinculadaId { get; set; }
    
}
