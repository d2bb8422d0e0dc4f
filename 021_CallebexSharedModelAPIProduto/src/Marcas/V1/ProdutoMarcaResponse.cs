/*
 * Paged list of brands; it only closes PaginacaoResult over ProdutoMarcaDto.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Marcas.V1
{
    public class ProdutoMarcaResponse : PaginacaoResult<ProdutoMarcaDto>
    {
    }
}
