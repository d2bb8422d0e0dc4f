/*
 * Wraps a single string under the fixed JSON name "cupom".
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Pedidos.V1.Cupom
{
    public class CupomDTO
    {
        [JsonProperty("cupom")]
        public string Cupom { get; set; }
    }
}
