/*
 * Paged list of modifiers in the complete form, with their product links.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorCompletoPagedResponse : PaginacaoResult<ModificadorCompletoResponse>
    {
    }
}
