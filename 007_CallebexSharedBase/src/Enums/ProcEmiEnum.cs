namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The issuing process of an invoice (NFe procEmi), written to XML as the code.
/// </summary>
public enum ProcEmiEnum
{
    [XmlEnum("0")] AplicativoContribuinte = 0,
    [XmlEnum("1")] AvulsaFisco = 1,
    [XmlEnum("2")] AvulsaContribuinteSiteFisco = 2,
    [XmlEnum("3")] AplicativoFisco = 3
}
