/*
 * Lists presumed-credit classes, each with an XmlEnum string for XML serialization and a
 * DataAnnotations Display name for user-facing text. The XmlEnum text always equals the member's
 * integer, so serializing Zfm444 (7) writes "7", and reading "7" back gives Zfm444.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Callebex.Shared.Base.Enums.Mov.Impostos
{
	/// <summary>Crédito presumido (cClass 9 dígitos).</summary>
	public enum CCredPresEnum
	{
		[XmlEnum("1")] [Display(Name = "Crédito presumido - Produtor rural (Art. 168 LC 214/2025)")] ProdutorRural = 1,
		[XmlEnum("2")] [Display(Name = "Crédito presumido - Transportador autônomo (Art. 169 LC 214/2025)")] TransportadorAutonomo = 2,
		[XmlEnum("3")] [Display(Name = "Crédito presumido - Reciclagem / logística reversa (Art. 170 LC 214/2025)")] ReciclagemLogisticaReversa = 3,
		[XmlEnum("4")] [Display(Name = "Crédito presumido - Bens móveis usados para revenda (Art. 171 LC 214/2025)")] BensUsadosRevenda = 4,
		/// <summary>
		/// RegimeAutomotivo311 and RegimeAutomotivo312, like the Zfm and Alc groups below, share a
		/// subject but are separate codes; only the article in the Display name and the number tell
		/// them apart.
		/// </summary>
		[XmlEnum("5")] [Display(Name = "Crédito presumido - Regime automotivo (Art. 311 LC 214/2025)")] RegimeAutomotivo311 = 5,
		[XmlEnum("6")] [Display(Name = "Crédito presumido - Regime automotivo (Art. 312 LC 214/2025)")] RegimeAutomotivo312 = 6,
		[XmlEnum("7")] [Display(Name = "Crédito presumido - ZFM (Art. 444 LC 214/2025)")] Zfm444 = 7,
		[XmlEnum("8")] [Display(Name = "Crédito presumido - ZFM (Art. 447 LC 214/2025)")] Zfm447 = 8,
		[XmlEnum("9")] [Display(Name = "Crédito presumido - ZFM (Art. 449 LC 214/2025)")] Zfm449 = 9,
		[XmlEnum("10")] [Display(Name = "Crédito presumido - ZFM (Art. 450 LC 214/2025)")] Zfm450 = 10,
		[XmlEnum("11")] [Display(Name = "Crédito presumido - Área de Livre Comércio (Art. 462 LC 214/2025)")] Alc462 = 11,
		[XmlEnum("12")] [Display(Name = "Crédito presumido - Área de Livre Comércio (Art. 465 LC 214/2025)")] Alc465 = 12,
		[XmlEnum("13")] [Display(Name = "Crédito presumido - Indústria na Área de Livre Comércio (Art. 467 LC 214/2025)")] AlcIndustria467 = 13,
	}
}
