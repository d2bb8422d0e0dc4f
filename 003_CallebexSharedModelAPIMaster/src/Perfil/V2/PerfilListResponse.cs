/*
 * Obsolete page of V2 PerfilDto items, so each item can carry its schedule.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Perfil.V2
{
    [Obsolete]
    public class PerfilListResponse : PaginacaoResult<PerfilDto>
    { }
}
