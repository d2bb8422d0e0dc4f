/*
 * Paged result whose items are ContaBancariaVinculoResponse entries, not the link DTO.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1;

public class ContaBancariaVinculoListResponse : PaginacaoResult<ContaBancariaVinculoResponse>
{

}
