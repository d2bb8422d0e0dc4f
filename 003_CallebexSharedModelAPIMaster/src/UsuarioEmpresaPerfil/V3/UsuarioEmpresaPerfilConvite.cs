/*
 * Invitation payload that binds a person, by name and email, to a profile in a contract,
 * optionally for a specific company. The ids and text fields are marked NotEmpty.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

public class UsuarioEmpresaPerfilConvite
{
    [NotEmpty]
    public Guid ContratoId { get; set; }
    
    [NotEmpty]
    public Guid PerfilId { get; set; }
    public Guid? EmpresaId { get; set; }
    
    [NotEmpty]
    [Required]
    public string Nome { get; set; } = null!;
    
    [NotEmpty] 
    [Required]
    [Email]
    public string Email{ get; set; } = null!;
}
