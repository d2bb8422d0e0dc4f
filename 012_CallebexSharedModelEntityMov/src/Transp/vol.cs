namespace Callebex.Shared.Model.Entity.Mov.Transp;

/// <summary>
/// A transported volume (NFe vol). No member is read or written by the code.
/// </summary>
public class vol
{
}
