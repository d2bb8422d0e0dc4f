namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The buyer's presence indicator (NFe indPres), written to XML as the code.
/// </summary>
public enum IndPresEnum
{
    [XmlEnum("0")] NaoSeAplica = 0,
    [XmlEnum("1")] Presencial = 1,
    [XmlEnum("2")] Internet = 2,
    [XmlEnum("3")] Teleatendimento = 3,
    [XmlEnum("4")] EntregaDomicilio = 4,
    [XmlEnum("5")] PresencialForaEstabelecimento = 5,
    [XmlEnum("9")] NaoPresencialOutros = 9
}
