/*
 * Paged listing of company photos, each item an EmpresaFotoDto.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaFoto.V1
{
    public class EmpresaFotoListResponse : PaginacaoResult<EmpresaFotoDto>
    {        
    }
}
