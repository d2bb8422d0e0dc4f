namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The model of a referenced fiscal document (NFe refNF mod). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum refModEnum
{
}
