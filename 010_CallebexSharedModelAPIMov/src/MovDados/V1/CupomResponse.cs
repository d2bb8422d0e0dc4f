/*
 * Returns Cupom, written as "cupom" and left out when null under Newtonsoft.Json, plus an optional
 * Url.
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class CupomResponse
{
    [JsonProperty("cupom", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string? Cupom { get; set; }
    public string? Url { get; set; }
}
