namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A Brazilian state, by its abbreviation.
/// </summary>
public enum UFEnum
{
    AC
}
