/*
 * Paged result whose items are ContaBancariaConfiguracaoDto records.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1;

public class ContaBancariaConfiguracaoResponse : PaginacaoResult<ContaBancariaConfiguracaoDto>
{

}
