/*
 * Obsolete minimal V2 profile view; unlike V1, Nome is declared non-nullable.
 */
namespace Callebex.Shared.Model.API.Master.Perfil.V2;

[Obsolete]
public class PerfilResumoResponse
{
    public Guid Id { get; set; }
    public string Nome { get; set; }    
}
