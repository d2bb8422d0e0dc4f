namespace Callebex.Shared.Base.Enums;

/// <summary>
/// How an invoice was issued, normal or contingency (NFe tpEmis). No member is named by the
/// code; the stored number is carried as is.
/// </summary>
public enum TipoEmisEnum
{
}
