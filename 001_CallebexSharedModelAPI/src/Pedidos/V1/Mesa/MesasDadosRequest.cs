/*
 * Input for one Mesa: Id may be omitted, but an absent Status becomes the enum's zero value.
 */
using System;

namespace Callebex.Shared.Model.API.Pedidos.V1.Mesa
{
    public class MesasDadosRequest
    {
        public Guid? Id { get; set; }
        public string Codigo { get; set; }
        public bool QrCodeNaMesa { get; set; }
        public TipoStatusMesaEnum Status { get; set; }
    }
}
