namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How the change of a payment is given. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoTrocoEnum
{
}
