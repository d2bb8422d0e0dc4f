namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether an item's value counts in the invoice total (NFe indTot). No member is named by the
/// code; the stored number is carried as is.
/// </summary>
public enum IndTotEnum
{
}
