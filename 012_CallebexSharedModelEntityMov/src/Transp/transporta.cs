namespace Callebex.Shared.Model.Entity.Mov.Transp;

/// <summary>
/// The carrier (NFe transporta). No member is read or written by the code.
/// </summary>
public class transporta
{
}
