namespace Callebex.Shared.Model.Entity.Mov.Emit;

/// <summary>
/// The invoice's issuer (NFe emit). No member is read or written by the code.
/// </summary>
public class Emitente
{
}
