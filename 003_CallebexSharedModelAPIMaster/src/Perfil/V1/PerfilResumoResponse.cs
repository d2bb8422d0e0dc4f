/*
 * Obsolete minimal profile view holding only an id and a nullable name.
 */
namespace Callebex.Shared.Model.API.Master.Perfil.V1;

[Obsolete]
public class PerfilResumoResponse
{
    public Guid Id { get; set; }
    public string? Nome { get; set; }    
}
