/*
 * Page of LaboratorioDto items, with paging fields inherited from PaginacaoResult.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class LaboratorioListResponse : PaginacaoResult<LaboratorioDto>
    {
    }
}
