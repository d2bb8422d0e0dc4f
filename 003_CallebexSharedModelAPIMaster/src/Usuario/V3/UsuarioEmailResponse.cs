/*
 * Returns a single email string; Email is non-nullable but has no initializer.
 */
namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class UsuarioEmailResponse
{
    public string Email { get; set; }
}
