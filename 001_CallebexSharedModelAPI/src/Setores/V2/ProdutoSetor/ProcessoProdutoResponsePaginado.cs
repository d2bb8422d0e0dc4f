/*
 * Gives PaginacaoResult<ProcessoProdutoDTO> a concrete named type for paged V2 sector product
 * lists.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

public class ProcessoProdutoResponsePaginado : PaginacaoResult<ProcessoProdutoDTO>
{
}
