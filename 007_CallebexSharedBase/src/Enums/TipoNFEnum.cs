namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether an invoice is an entry or an exit (NFe tpNF). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoNFEnum
{
}
