/*
 * Paged listing of deposit-to-company links, each item a DepositoEmpresaResponse.
 */
using Newtonsoft.Json;
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.DepositoEmpresa.V1
{
    public class DepositoEmpresaListResponse : PaginacaoResult<DepositoEmpresaResponse>
    {        
    }
}
