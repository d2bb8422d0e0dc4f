/*
 * One Dup entry tied to PagId; DVenc may be null.
 */
namespace Callebex.Shared.Model.API.Mov.MovCobr.V1;

public class MovDupDto
{
  public Guid PagId { get; set; }
  public string NDup { get; set; }
  public DateTime? DVenc { get; set; }
  public decimal VDup { get; set; }
}
