namespace Callebex.Shared.Model.Entity.Mov.Dest;

/// <summary>
/// The invoice's recipient (NFe dest). No member is read or written by the code.
/// </summary>
public class Destinatario
{
}
