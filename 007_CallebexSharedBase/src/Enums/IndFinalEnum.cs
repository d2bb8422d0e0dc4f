namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether the buyer is the final consumer (NFe indFinal), written to XML as the code.
/// </summary>
public enum IndFinalEnum
{
    [XmlEnum("0")] Normal = 0,
    [XmlEnum("1")] ConsumidorFinal = 1
}
