/*
 * A page of ProdutoCatalogoResult rows; the paging fields and the item list come from
 * PaginacaoResult.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Dados.V2;
public class ProdutoCatalogosResponse : PaginacaoResult<ProdutoCatalogoResult>
{
}
