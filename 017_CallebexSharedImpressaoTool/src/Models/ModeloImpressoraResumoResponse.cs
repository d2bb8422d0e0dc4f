/*
 * A plain pair of a title and a code, with no logic.
 */
namespace Callebex.Shared.Impressao.Tool.Models;

public class ModeloImpressoraResumoResponse
{
   public String Titulo { get; set; }
   public String Codigo { get; set; }
}
