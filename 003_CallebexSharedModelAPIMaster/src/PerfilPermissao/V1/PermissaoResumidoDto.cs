/*
 * Minimal permission link: a profile id, a permission code and its text value.
 */
namespace Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

public class PermissaoResumidoDto
 {
    public Guid PerfilId { get; set; }
    public int Codigo { get; set; }
    public string? Valor { get; set; }
}
