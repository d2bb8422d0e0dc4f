namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The fiscal environment of a document (NFe tpAmb: production or homologation), written to XML as
/// the code.
/// </summary>
public enum TipoAmbEnum
{
    [XmlEnum("1")] Producao = 1,
    [XmlEnum("2")] Homologacao = 2
}
