/*
 * Names the paged result type for MesasDadosResponse items and adds no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Pedidos.V2.Mesa
{
    public class MesasDadosPaginacaoResponse : PaginacaoResult<MesasDadosResponse> { }
}
