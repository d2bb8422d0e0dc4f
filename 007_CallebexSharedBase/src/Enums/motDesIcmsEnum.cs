namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Why ICMS is relieved (desonerated). No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum motDesIcmsEnum
{
}
