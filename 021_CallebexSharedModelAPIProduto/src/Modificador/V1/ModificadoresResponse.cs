/*
 * Paged list of modifiers in the base ModificadorDto form.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadoresResponse : PaginacaoResult<ModificadorDto>
    {
    }
}
