namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The issuer's tax regime code (NFe CRT). No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum CRTEnum
{
}
