namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A Brazilian state, by its IBGE code (NFe cUF). No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum cUFEnum
{
}
