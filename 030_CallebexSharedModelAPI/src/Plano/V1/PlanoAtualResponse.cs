/*
 * Returns a PlanoContratadoResponse together with a PlanoResponse in one payload.
 */
namespace Callebex.Shared.Model.API.Plano.V1
{
    public class PlanoAtualResponse
    {
        public PlanoContratadoResponse Contratado { get; set; }
        public PlanoResponse Plano { get; set; }
    }
}
