namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The PIS tax situation code of an item taxed by quantity. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum CSTPISQtdeEnum
{
}
