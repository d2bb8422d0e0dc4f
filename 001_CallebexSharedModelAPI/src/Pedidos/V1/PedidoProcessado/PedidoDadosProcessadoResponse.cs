/*
 * Groups the Pedidos of one Mesa, identified by IdMesa and SalaoId, with summary fields and the
 * full PedidoResponse for each. Its scalar fields are non-nullable, so unset ones read as
 * Guid.Empty, false, 0 or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Callebex.Shared.Model.API.Pedidos.V1.Pedido.PedidoLocal;

namespace Callebex.Shared.Model.API.Pedidos.V1.PedidoProcessado
{
    public class PedidoDadosProcessadoResponse
    {
        public Guid IdMesa { get; set; }
        public bool Ociosa { get; set; }
        public Guid SalaoId { get; set; }
        public int QtdePessoas { get; set; }
        public DateTime DataCriacao { get; set; }
        public decimal ValorTotalPedido { get; set; }
        public DateTime DataUltimoPedido { get; set; }
        public List<PedidoResponse> Pedidos { get; set; }
    }
}
