/*
 * Paged result whose items are ProdutoSimplificadoDto product summaries.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;

public class ProdutosResponse : PaginacaoResult<ProdutoSimplificadoDto>
{

}
