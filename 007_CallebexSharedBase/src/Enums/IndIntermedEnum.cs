namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a sale went through an intermediary (NFe indIntermed). No member is named by the
/// code; the stored number is carried as is.
/// </summary>
public enum IndIntermedEnum
{
}
