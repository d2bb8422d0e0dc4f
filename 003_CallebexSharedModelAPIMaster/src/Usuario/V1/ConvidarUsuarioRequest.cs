/*
 * Invites a user to a company with a profile. The Email attribute checks the address, and
 * Telefone, Apelido, Senha and PessoaId are optional.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V1;

public class ConvidarUsuarioRequest
{
    public Guid EmpresaId { get; set; }
    
    [NotEmpty]
    public Guid PerfilId { get; set; }
    
    [Email]
    public string Email { get; set; } = null!;

    public string? Telefone { get; set; }
    public string? Apelido { get; set; }
    public string? Senha { get; set; }
    public Guid? PessoaId { get; set; }
}
