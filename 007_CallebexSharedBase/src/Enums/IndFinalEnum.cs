namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether the buyer is the final consumer (NFe indFinal). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum IndFinalEnum
{
}
