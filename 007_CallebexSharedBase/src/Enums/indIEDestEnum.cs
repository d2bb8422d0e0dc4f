namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The buyer's state registration indicator (NFe indIEDest). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum indIEDestEnum
{
}
