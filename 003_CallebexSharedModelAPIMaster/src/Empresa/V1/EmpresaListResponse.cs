/*
 * Paged company listing whose items are full EmpresaDto records.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Empresa.V1
{
    public class EmpresaListResponse : PaginacaoResult<EmpresaDto>
    {
    }
}
