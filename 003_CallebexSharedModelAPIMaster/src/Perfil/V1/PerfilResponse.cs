/*
 * Obsolete profile response that extends V1 PerfilDto with optional grouped permissions.
 */
using Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

namespace Callebex.Shared.Model.API.Master.Perfil.V1;

[Obsolete]
public class PerfilResponse : PerfilDto
{
    public PermissaoAgrupadoResponse? Permissao { get; set; }
}
