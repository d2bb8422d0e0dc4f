/*
 * Paged deposit list request that adds an optional Nome filter string.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Deposito.V1
{
    public class DepositoListRequest : PaginacaoRequest
    {
        public string Nome { get; set; }
    }
}
