namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The issuing mode of an invoice (NFe tpEmis: normal or a contingency). No member is named by the
/// code; the stored number is carried as is.
/// </summary>
public enum TipoEmisEnum
{
}
