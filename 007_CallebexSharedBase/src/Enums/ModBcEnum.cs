namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How the ICMS calculation base is determined. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum ModBcEnum
{
}
