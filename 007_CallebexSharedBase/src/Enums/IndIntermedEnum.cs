namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The intermediary indicator (NFe indIntermed), written to XML as the code.
/// </summary>
public enum IndIntermedEnum
{
    [XmlEnum("0")] SemIntermediador = 0,
    [XmlEnum("1")] SiteTerceiros = 1
}
