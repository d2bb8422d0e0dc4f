namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The intermediary indicator (NFe indIntermed). No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum IndIntermedEnum
{
}
