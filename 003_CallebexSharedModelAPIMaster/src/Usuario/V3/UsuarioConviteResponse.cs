/*
 * Returns an invited user's id, name and email, with an optional Apelido and phone.
 */
namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class UsuarioConviteResponse
{
    public Guid Id { get; set; }
    
    public string Nome { get; set; } = null!;
    
    public string Email { get; set; } = null!;

    public string? Apelido { get; set; }

    public string? Telefone { get; set; }
}
