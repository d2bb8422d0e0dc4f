namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether the buyer was present (NFe indPres). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum IndPresEnum
{
}
