namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The destination of an operation (NFe idDest), written to XML as the code.
/// </summary>
public enum IdDestEnum
{
    [XmlEnum("1")] Interna = 1,
    [XmlEnum("2")] Interestadual = 2,
    [XmlEnum("3")] Exterior = 3
}
