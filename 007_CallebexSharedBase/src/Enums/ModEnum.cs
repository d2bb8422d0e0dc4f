namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The model of a fiscal document (NFe mod), written to XML as the code.
/// </summary>
public enum ModEnum
{
    [XmlEnum("55")] NFe = 55,
    [XmlEnum("65")] NFCe = 65
}
