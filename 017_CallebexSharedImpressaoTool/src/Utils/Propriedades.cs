/*
 * Holds a result code and message; Xml sets 0 for success and 1 for failure.
 */
namespace Callebex.Shared.Impressao.Tool.Utils;

public class Propriedades
{
   public int RetNumero { get; set; }
   public String RetTexto { get; set; }
}
