/*
 * Obsolete response that groups permissions into five nullable PermissaoDto collections: Cadastro,
 * Compra, Financeiro, Venda and Administrativo.
 */
namespace Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

[Obsolete]
public class PermissaoAgrupadoResponse
{
    public ICollection<PermissaoDto>? Cadastro { get; set; }
    public ICollection<PermissaoDto>? Compra { get; set; }
    public ICollection<PermissaoDto>? Financeiro { get; set; }
    public ICollection<PermissaoDto>? Venda { get; set; }
    public ICollection<PermissaoDto>? Administrativo { get; set; }
}
