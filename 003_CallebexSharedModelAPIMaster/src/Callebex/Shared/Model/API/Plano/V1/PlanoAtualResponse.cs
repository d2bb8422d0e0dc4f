/*
 * Pairs the contracted plan record with its plan definition; either may be null.
 */
namespace Callebex.Shared.Model.API.Plano.V1;

public class PlanoAtualResponse
{
    public PlanoContratadoResponse? Contratado { get; set; }
    public PlanoResponse? Plano { get; set; }
}
