/*
 * Wraps one coupon string, serialized by Newtonsoft under the key "cupom".
 */
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Pedidos.V2.Cupom
{
    public class CupomDTO
    {
        [JsonProperty("cupom")]
        public string Cupom { get; set; }
    }
}
