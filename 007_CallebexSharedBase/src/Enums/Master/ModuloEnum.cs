namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A contracted module, as carried in the token's list of modules. No member is named by the
/// code that reads it; the token carries the number.
/// </summary>
public enum ModuloEnum
{
}
