/*
 * Paginated request for user-company-profile links with an optional query text and an optional
 * user id.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

public class UsuarioEmpresaPerfilListRequest : PaginacaoRequest
{
    public string? Query { get; set; }
    public Guid? UsuarioId { get; set; }
}
