/*
 * Page of MedicamentoABCFarmaResponse items, with paging fields inherited from PaginacaoResult.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoABCFarmaListResponse : PaginacaoResult<MedicamentoABCFarmaResponse>
    {
    }
}
