namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Who pays the freight (NFe modFrete). No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum ModFreteEnum
{
}
