namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The COFINS tax situation code (CST) of a product. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum CofinsCstEnum
{
}
