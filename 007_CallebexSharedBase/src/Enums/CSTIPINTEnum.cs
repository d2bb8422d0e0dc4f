namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The IPI tax situation code of an item not taxed. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum CSTIPINTEnum
{
}
