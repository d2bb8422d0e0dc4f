/*
 * Minimal V3 profile view with an id and a nullable name.
 */
namespace Callebex.Shared.Model.API.Master.Perfil.V3;

public class PerfilResumoResponse
{
    public Guid Id { get; set; }
    public string? Nome { get; set; }    
}
