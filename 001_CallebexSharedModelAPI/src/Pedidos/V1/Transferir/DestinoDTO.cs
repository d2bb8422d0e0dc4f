/*
 * Target of a transfer: ComandaId and MesaId are both nullable, and nothing here requires exactly
 * one of them to be set.
 */
using Newtonsoft.Json;
using System;

namespace Callebex.Shared.Model.API.Pedidos.V1.Transferir
{
    public class DestinoDTO
    {

        [JsonProperty("comandaId")]
        public Guid? ComandaId { get; set; }

        [JsonProperty("mesaId")]
        public Guid? MesaId { get; set; }

        [JsonProperty("identificador")]
        public string Identificador { get; set; }

    }
}
