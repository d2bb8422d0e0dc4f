/*
 * Names the paged result type for PedidoDadosProcessadoResponse items and adds no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Pedidos.V2.PedidoProcessado
{
    public class PedidoDadosProcessadoPaginacaoResponse : PaginacaoResult<PedidoDadosProcessadoResponse> { }
}
