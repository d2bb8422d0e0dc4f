namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The level of a movement's status message. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum LevelEnum
{
}
