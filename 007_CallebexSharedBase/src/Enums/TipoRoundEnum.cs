namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a price table rounds prices. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoRoundEnum
{
}
