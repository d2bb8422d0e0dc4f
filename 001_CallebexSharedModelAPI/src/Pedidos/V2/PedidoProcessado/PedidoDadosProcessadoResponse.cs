/*
 * Summary of processed orders for one table. It holds the table and salon ids, an Ociosa flag, a
 * people count, a total value, dates, and the related PedidoResponse list, which is nullable.
 */
using Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal;

namespace Callebex.Shared.Model.API.Pedidos.V2.PedidoProcessado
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
        public List<PedidoResponse>? Pedidos { get; set; }
    }
}
