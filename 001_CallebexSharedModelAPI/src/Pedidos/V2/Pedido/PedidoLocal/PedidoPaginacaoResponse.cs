/*
 * Names the paged result type for PedidoResponse items and adds no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Pedidos.V2.Pedido.PedidoLocal
{
    public class PedidoPaginacaoResponse : PaginacaoResult<PedidoResponse> { }
}
