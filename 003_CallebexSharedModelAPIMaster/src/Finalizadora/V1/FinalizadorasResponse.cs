/*
 * Paged payment-method listing whose items are FinalizadoraDto records.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Finalizadora.V1
{
    public class FinalizadorasResponse : PaginacaoResult<FinalizadoraDto>
    {
    }
}
