namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The PIS tax situation code (CST) of a product. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum PisCstEnum
{
}
