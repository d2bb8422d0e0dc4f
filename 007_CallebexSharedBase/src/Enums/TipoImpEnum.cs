namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The print format of an invoice's DANFE (NFe tpImp), written to XML as the code.
/// </summary>
public enum TipoImpEnum
{
    [XmlEnum("0")] SemDanfe = 0,
    [XmlEnum("1")] Retrato = 1,
    [XmlEnum("2")] Paisagem = 2,
    [XmlEnum("3")] Simplificado = 3,
    [XmlEnum("4")] DanfeNFCe = 4,
    [XmlEnum("5")] DanfeNFCeMensagemEletronica = 5
}
