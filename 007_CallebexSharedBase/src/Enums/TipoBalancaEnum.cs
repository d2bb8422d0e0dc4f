namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How a product is weighed on a scale. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoBalancaEnum
{
}
