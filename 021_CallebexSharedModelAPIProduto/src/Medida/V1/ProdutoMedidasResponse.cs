/*
 * Paged list of units of measure, closing PaginacaoResult over ProdutoMedidaDto.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Medida.V1
{
    public class ProdutoMedidasResponse : PaginacaoResult<ProdutoMedidaDto>
    {
    }
}
