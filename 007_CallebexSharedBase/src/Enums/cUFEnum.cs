namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A state's IBGE code (NFe cUF). No member is named by the code; the stored number is carried as
/// is.
/// </summary>
public enum cUFEnum
{
}
