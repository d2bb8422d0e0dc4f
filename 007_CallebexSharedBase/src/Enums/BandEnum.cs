namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The brand of a card (NFe tBand). No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum BandEnum
{
}
