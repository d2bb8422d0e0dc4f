/*
 * Page of summary rows that uses PerfilListDetalhadoResponse items rather than full PerfilDto
 * objects.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.Perfil.V3
{
    public class PerfilListResponse : PaginacaoResult<PerfilListDetalhadoResponse>
    { }
}
