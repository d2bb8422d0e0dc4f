/*
 * Full V3 profile with its complete permission list; Permissoes is null until assigned.
 */
using Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

namespace Callebex.Shared.Model.API.Master.Perfil.V3;

public class PerfilResponse : PerfilDto
{
    public List<PermissaoCompletoResponse> Permissoes { get; set; } = null!;
}
