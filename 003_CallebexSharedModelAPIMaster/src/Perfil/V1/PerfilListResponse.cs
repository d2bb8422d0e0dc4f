/*
 * Obsolete page of V1 PerfilDto items built on PaginacaoResult, adding no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Perfil.V1
{
    [Obsolete]
    public class PerfilListResponse : PaginacaoResult<PerfilDto>
    { }
}
