namespace Callebex.Shared.Impressao.Tool.Models;

/// <summary>
/// This is a plain text substitution from a markup token to the printer's raw bytes.
/// </summary>
public class ConversaoImpressoraDTO
{
   /// <summary>
   /// Identifica no texto o valor, Ex.: <n>
   /// </summary>
   public String De { get; set; }

   /// <summary>
   /// Determina o conteudo em com o valor para substituir, Ex.: &lt;n&gt; pode ser substituido por \x1C\x21\x8&lt;n&gt;
   /// </summary>
   public String Para { get; set; }
}
