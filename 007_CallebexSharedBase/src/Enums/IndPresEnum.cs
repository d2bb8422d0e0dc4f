namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The buyer's presence indicator (NFe indPres). No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum IndPresEnum
{
}
