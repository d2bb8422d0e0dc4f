/*
 * A paged list of ImpostoDto records, built on the shared PaginacaoResult type.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Imposto.V1;
public class ImpostosResponse : PaginacaoResult<ImpostoDto>
{
}
