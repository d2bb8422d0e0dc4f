namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The ICMS tax situation code (CST or CSOSN) of a product. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum IcmsCstCsonEnum
{
}
