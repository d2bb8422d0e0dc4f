/*
 * Groups one Fat record with a list of Dup entries.
 */
namespace Callebex.Shared.Model.API.Mov.MovCobr.V1;

public class MovCobrDto
{
  public MovFatDto Fat { get; set; }
  public List<MovDupDto> Dup { get; set; }
}
