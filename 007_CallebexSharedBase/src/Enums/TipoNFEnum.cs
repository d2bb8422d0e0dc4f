namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The direction of an invoice (NFe tpNF: entry or exit), written to XML as the code.
/// </summary>
public enum TipoNFEnum
{
    [XmlEnum("0")] Entrada = 0,
    [XmlEnum("1")] Saida = 1
}
