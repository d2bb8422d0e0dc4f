/*
 * Pages records that pair a compact user with a list of that user's company-profile links, using
 * the V3 UsuarioEmpresaPerfilResponse from this namespace.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

public class UsuarioEmpresaPerfilListResponse : PaginacaoResult<UsuarioEmpresaPerfilListRegistroResponse>
{ }

public class UsuarioEmpresaPerfilListRegistroResponse
{
    public Guid Id { get; set; }
    public Usuario.V3.UsuarioResumidoResponse Usuario { get; set; } = null!;
    public List<UsuarioEmpresaPerfilResponse> EmpresaPerfis { get; set; } = null!;
}
