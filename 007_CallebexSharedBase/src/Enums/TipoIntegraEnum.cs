namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a card payment is integrated with the point of sale (NFe tpIntegra), written to XML as
/// the code.
/// </summary>
public enum TipoIntegraEnum
{
    [XmlEnum("1")] Integrado = 1,
    [XmlEnum("2")] NaoIntegrado = 2
}
