/*
 * Each card brand's numeric value matches its two-digit XmlEnum code, so a stored number and the
 * XML text name the same brand, with no lookup table.
 */
namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The brand of a card (NFe tBand), written to XML as the two-digit code.
/// </summary>
public enum BandEnum
{
    /// <summary>
    /// Casting a stored number gives the brand directly: (BandEnum)6 is Elo, written to XML as
    /// "06".
    /// </summary>
    [XmlEnum("01")] Visa = 1,
    [XmlEnum("02")] Mastercard = 2,
    [XmlEnum("03")] AmericanExpress = 3,
    [XmlEnum("04")] Sorocred = 4,
    [XmlEnum("05")] DinersClub = 5,
    [XmlEnum("06")] Elo = 6,
    [XmlEnum("07")] Hipercard = 7,
    [XmlEnum("08")] Aura = 8,
    [XmlEnum("09")] Cabal = 9,
    [XmlEnum("10")] Alelo = 10,
    [XmlEnum("11")] BanesCard = 11,
    [XmlEnum("12")] CalCard = 12,
    [XmlEnum("13")] Credz = 13,
    [XmlEnum("14")] Discover = 14,
    [XmlEnum("15")] GoodCard = 15,
    [XmlEnum("16")] GreenCard = 16,
    [XmlEnum("17")] Hiper = 17,
    [XmlEnum("18")] JCB = 18,
    [XmlEnum("19")] Mais = 19,
    [XmlEnum("20")] MaxVan = 20,
    [XmlEnum("21")] Policard = 21,
    [XmlEnum("22")] RedeCompras = 22,
    [XmlEnum("23")] Sodexo = 23,
    [XmlEnum("24")] ValeCard = 24,
    [XmlEnum("25")] Verocheque = 25,
    [XmlEnum("26")] VR = 26,
    [XmlEnum("27")] Ticket = 27,
    /// <summary>
    /// Values 28 to 98 are undefined, so a cast from one of them gives a value with no XmlEnum
    /// name.
    /// </summary>
    [XmlEnum("99")] Outros = 99
}
