/*
 * Paged deposit listing whose items are DepositoDto records.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Deposito.V1
{
    public class DepositoListResponse : PaginacaoResult<DepositoDto>
    {        
    }
}
