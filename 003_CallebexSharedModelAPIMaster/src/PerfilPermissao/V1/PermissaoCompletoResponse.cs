/*
 * Full description of one permission on a profile: its code and value, group, title, description,
 * field type, default and field options.
 */
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

public class PermissaoCompletoResponse
{
    public Guid PerfilId { get; set; }
    public int Codigo { get; set; }
    public string? Valor { get; set; }
    /// <summary>
    /// GrupoPermisao is virtual, so a derived class can override it.
    /// </summary>
    public virtual string GrupoPermisao { get; set; } = null!;
    public string Titulo { get; set; } = null!;
    public string Descricao { get; set; } = null!;
    public TipoFieldEnum Tipo { get; set; }
    public string? Padrao { get; set; }
    public CallebexFieldOption? Opcoes { get; set; }

}
