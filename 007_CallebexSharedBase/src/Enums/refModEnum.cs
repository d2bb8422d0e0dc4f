namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The model of a referenced fiscal document (NFe refNF mod), written to XML as the two-digit code.
/// </summary>
public enum refModEnum
{
    [XmlEnum("01")] Modelo01 = 1,
    [XmlEnum("02")] Modelo02 = 2
}
