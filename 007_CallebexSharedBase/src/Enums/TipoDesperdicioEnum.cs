namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether an order item was wasted. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoDesperdicioEnum
{
}
