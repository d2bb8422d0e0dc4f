/*
 * Response holding a single optional email address for a user.
 */
namespace Callebex.Shared.Model.API.Master.Usuario.V3
{
    public class UsuarioEmailResponse
    {
        public string? Email { get; set; }
    }
}
