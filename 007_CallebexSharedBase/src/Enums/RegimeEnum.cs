namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The tax regime of a company. No member is named by the code; the stored number is carried as
/// is.
/// </summary>
public enum RegimeEnum
{
}
