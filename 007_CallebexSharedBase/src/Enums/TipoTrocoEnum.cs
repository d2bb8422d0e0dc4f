namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How change is given for a payment. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoTrocoEnum
{
}
