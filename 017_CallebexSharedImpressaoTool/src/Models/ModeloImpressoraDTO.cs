/*
 * Data for one model entry: model names, a title, a code, equipment names and a column count.
 */
namespace Callebex.Shared.Impressao.Tool.Models;

public class ModeloImpressoraDTO
{
   public List<String> Modelo { get; set; }
   public String Titulo { get; set; }
   public String Codigo { get; set; }
   public List<String> Equipamentos { get; set; }
   public Int32 Colunas { get; set; }
}
