namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The purpose of an invoice (NFe finNFe), written to XML as the code.
/// </summary>
public enum FinNFeEnum
{
    [XmlEnum("1")] Normal = 1,
    [XmlEnum("2")] Complementar = 2,
    [XmlEnum("3")] Ajuste = 3,
    [XmlEnum("4")] Devolucao = 4
}
