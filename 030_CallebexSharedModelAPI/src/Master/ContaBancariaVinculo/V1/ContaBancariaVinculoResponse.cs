/*
 * Adds a vinculado flag to the inherited company bank-account fields; the flag is false when the
 * key is absent.
 */
using Newtonsoft.Json;
using Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1;

namespace Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1;

public class ContaBancariaVinculoResponse: EmpresaContaBancariaDto
{
    [JsonProperty("vinculado", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public bool Vinculado { get; set; }
}
