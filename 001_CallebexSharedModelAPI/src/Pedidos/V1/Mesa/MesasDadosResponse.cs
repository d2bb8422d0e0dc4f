/*
 * Output for one Mesa: unlike the request, it adds a non-nullable SalaoId and wraps Status in
 * CallebexEnumSerializeDTO.
 */
using System;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Pedidos.V1.Mesa
{
    public class MesasDadosResponse
    {
        public Guid? Id { get; set; }
        public Guid SalaoId { get; set; }
        public string Codigo { get; set; }
        public bool QrCodeNaMesa { get; set; }
        public CallebexEnumSerializeDTO<TipoStatusMesaEnum> Status { get; set; }
    }
}
