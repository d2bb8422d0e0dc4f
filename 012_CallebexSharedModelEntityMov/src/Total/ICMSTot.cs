namespace Callebex.Shared.Model.Entity.Mov.Total;

/// <summary>
/// The invoice's ICMS totals (NFe ICMSTot). No member is read or written by the code.
/// </summary>
public class ICMSTot
{
}
