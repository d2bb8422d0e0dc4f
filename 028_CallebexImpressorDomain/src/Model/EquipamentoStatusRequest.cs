/*
 * Request body with only a device's active flag, serialized as "ativo".
 */
using Newtonsoft.Json;

namespace Callebex.Impressor.Domain.Model
{
    public class EquipamentoStatusRequest
    {
        [JsonProperty("ativo")]
        public bool Ativo { get; set; }
    }
}
