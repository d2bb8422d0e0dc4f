namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The direction of an invoice (NFe tpNF: entry or exit). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoNFEnum
{
}
