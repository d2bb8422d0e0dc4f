/*
 * Links a user to a profile within a contract. It carries an optional system and company, a
 * status, and nested V3 user, V1 profile summary and V1 company summary objects.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V1;

public class UsuarioEmpresaPerfilResponse
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    public Guid? SistemaId { get; set; }
    public string? SistemaNome { get; set; }
    public string? SistemaImagem { get; set; }
    public Guid? EmpresaId { get; set; }
    [EnumValidator(typeof(TipoStatusEmpresaPerfil))]
    public TipoStatusEmpresaPerfil Status { get; set; }
    /// <summary>
    /// Usuario, Perfil and Empresa use relative qualified names, which resolve under the enclosing
    /// Callebex.Shared.Model.API.Master namespace.
    /// </summary>
    public Usuario.V3.UsuarioResponse Usuario { get; set; } = null!;
    public Perfil.V1.PerfilResumoResponse Perfil { get; set; } = null!;
    public Empresa.V1.EmpresaResumidoResponse Empresa { get; set; } = null!;
}
