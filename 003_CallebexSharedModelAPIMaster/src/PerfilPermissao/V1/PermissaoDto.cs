/*
 * Single permission entry with a field type, an integer code, a name, a description and a value
 * kept as text.
 */
namespace Callebex.Shared.Model.API.Master.PerfilPermissao.V1;

public class PermissaoDto 
{
    public TipoFieldEnum TpCampo { get; set; }
    public int Codigo { get; set; }
    public string? Nome { get; set; }
    public string? Descricao { get; set; }
    public string? Valor { get; set; }
}
