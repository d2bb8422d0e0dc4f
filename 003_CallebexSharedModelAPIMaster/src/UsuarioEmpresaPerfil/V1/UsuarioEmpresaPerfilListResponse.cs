/*
 * Page of V1 user-company-profile records built on PaginacaoResult.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V1;

public class UsuarioEmpresaPerfilListResponse : PaginacaoResult<UsuarioEmpresaPerfilResponse>
{ }
