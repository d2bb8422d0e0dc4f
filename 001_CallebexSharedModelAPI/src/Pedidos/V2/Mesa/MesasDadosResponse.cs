/*
 * Table as returned. It adds the Salao name and a non-nullable SalaoId, and wraps Status in
 * CallebexEnumSerializeDTO instead of using a plain enum.
 */
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V2.Mesa
{
    public class MesasDadosResponse
    {
        public Guid? Id { get; set; }
        public string Salao { get; set; }
        public Guid SalaoId { get; set; }
        public string Codigo { get; set; }
        public bool QrCodeNaMesa { get; set; }
        public CallebexEnumSerializeDTO<TipoStatusMesaEnum> Status { get; set; }
    }
}
