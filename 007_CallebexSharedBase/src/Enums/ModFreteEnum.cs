namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The freight mode of an invoice (NFe modFrete), written to XML as the code.
/// </summary>
public enum ModFreteEnum
{
    [XmlEnum("0")] ContratacaoRemetente = 0,
    [XmlEnum("1")] ContratacaoDestinatario = 1,
    [XmlEnum("2")] ContratacaoTerceiros = 2,
    [XmlEnum("3")] ProprioRemetente = 3,
    [XmlEnum("4")] ProprioDestinatario = 4,
    [XmlEnum("9")] SemTransporte = 9
}
