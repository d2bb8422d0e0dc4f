/*
 * Paged result whose items are ProdutoCategoriaDto category records.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1;

public class ProdutoCategoriasResponse : PaginacaoResult<ProdutoCategoriaDto>
{
}
