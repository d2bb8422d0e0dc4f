/*
 * Paged result with ProdutoCategoriaDto as its entry type.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1
{
    public class ProdutoCategoriasResponse
        : PaginacaoResult<ProdutoCategoriaDto>
    {
    }
}
