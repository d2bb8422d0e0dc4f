/*
 * Sets a profile and status for a user-company link. The user and company ids are optional, the
 * profile id is marked NotEmpty, and the required status is checked by EnumValidator.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

public class UsuarioEmpresaPerfilRequest
{
    public Guid Id { get; set; }
    public Guid? UsuarioId { get; set; }
    public Guid? EmpresaId { get; set; }
    [NotEmpty]
    public Guid PerfilId { get; set; }
    [Required]
    [EnumValidator(typeof(TipoStatusEmpresaPerfil))]
    public TipoStatusEmpresaPerfil Status { get; set; }
}
