/*
 * Names a paged result of SessaoDto items and adds no members of its own.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class GetSessaoResponse : PaginacaoResult<SessaoDto>
{

}
