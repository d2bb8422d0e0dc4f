namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a card payment is integrated with the point of sale (NFe tpIntegra). No member is named
/// by the code; the stored number is carried as is.
/// </summary>
public enum TipoIntegraEnum
{
}
