/*
 * Carries only Titulo and Codigo, the two string fields that ModeloImpressoraDTO also has.
 */
namespace Callebex.Shared.Model.API.EquipamentoHomologado
{
    public class ModeloImpressoraResumoResponse
    {
        public string Titulo { get; set; }

        public string Codigo { get; set; }
    }
}
