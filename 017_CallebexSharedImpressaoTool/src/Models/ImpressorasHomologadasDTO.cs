namespace Callebex.Shared.Impressao.Tool.Models;

/// <summary>
/// This is the root of the printer catalogue. Its models point to code sets by Codigo.
/// </summary>
public class ImpressorasHomologadasDTO
{
   /// <summary>
   /// Relacionamento de codigos de acordo com a impressora
   /// </summary>
   public List<ModeloImpressoraDTO> Modelos { get; set; }

   /// <summary>
   /// Lista de codigos utilizados para imprimir texto / comando 
   /// </summary>
   public List<CodigoImpressoraDTO> Codigos { get; set; }
}
