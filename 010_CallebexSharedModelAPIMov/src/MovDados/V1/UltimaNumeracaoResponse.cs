/*
 * Pairs a Mod and Serie with an Nnf held as a long.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class UltimaNumeracaoResponse
{
  public ModEnum Mod { get; set; }
  public int Serie { get; set; }
  public long Nnf { get; set; }
}
