namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The issuing mode of an invoice (NFe tpEmis: normal or a contingency), written to XML as the
/// code.
/// </summary>
public enum TipoEmisEnum
{
    [XmlEnum("1")] Normal = 1,
    [XmlEnum("2")] ContingenciaFSIA = 2,
    [XmlEnum("3")] RegimeEspecialNFF = 3,
    [XmlEnum("4")] ContingenciaEPEC = 4,
    [XmlEnum("5")] ContingenciaFSDA = 5,
    [XmlEnum("6")] ContingenciaSVCAN = 6,
    [XmlEnum("7")] ContingenciaSVCRS = 7,
    [XmlEnum("9")] ContingenciaOffLineNFCe = 9
}
