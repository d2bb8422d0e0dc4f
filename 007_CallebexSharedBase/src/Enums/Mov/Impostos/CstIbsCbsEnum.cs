/*
 * Maps tax situation codes to enum members. XmlSerializer writes the three-digit XmlEnum string,
 * while the integer value holds the same digits without leading zeros. Converting by number
 * therefore needs zero padding: AliquotaUniforme is 10 in code but "010" in XML. Display names
 * give readable labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Callebex.Shared.Base.Enums.Mov.Impostos
{
	/// <summary>CST IBS/CBS (NT 2025.002, *v1.30*).</summary>
	public enum CstIbsCbsEnum
	{
		[XmlEnum("000")]
		[Display(Name = "Tributação integral")]
		TributacaoIntegral = 0,

		[XmlEnum("010")]
		[Display(Name = "Tributação com alíquotas uniformes")]
		AliquotaUniforme = 10,

		[XmlEnum("011")]
		[Display(Name = "Tributação com alíquotas uniformes reduzidas")]
		AliquotaUniformeReduzida = 11,

		[XmlEnum("200")]
		[Display(Name = "Alíquota zero / Reduções diversas")]
		AliquotaZero = 200,

		[XmlEnum("210")]
		[Display(Name = "Alíquota reduzida com redutor de base")]
		AliquotaRedutoraBase = 210,

		[XmlEnum("220")]
		[Display(Name = "Alíquota fixa")]
		AliquotaFixa = 220,

		[XmlEnum("221")]
		[Display(Name = "Alíquota fixa proporcional")]
		AliquotaFixaProporcional = 221,

		[XmlEnum("222")]
		[Display(Name = "Redução de base de cálculo")]
		ReducaoBaseCalculo = 222,

		[XmlEnum("400")]
		[Display(Name = "Isenção")]
		Isencao = 400,

		[XmlEnum("410")]
		[Display(Name = "Imunidade e não incidência")]
		ImunidadeNaoIncidencia = 410,

		[XmlEnum("510")]
		[Display(Name = "Diferimento com redução de alíquota")]
		DiferimentoReducao510 = 510,

		/// <summary>
		/// DiferimentoReducao510 and DiferimentoReducao515 have identical Display names, so a label
		/// shown to users cannot tell them apart; use the value or the XML code instead.
		/// </summary>
		[XmlEnum("515")]
		[Display(Name = "Diferimento com redução de alíquota")]
		DiferimentoReducao515 = 515,

		[XmlEnum("550")]
		[Display(Name = "Suspensão")]
		Suspensao = 550,

		[XmlEnum("620")]
		[Display(Name = "Tributação monofásica")]
		Monofasica = 620,

		[XmlEnum("800")]
		[Display(Name = "Transferência de crédito")]
		TransferenciaCredito = 800,

		[XmlEnum("810")]
		[Display(Name = "Ajuste de IBS na ZFM")]
		AjusteZFM = 810,

		[XmlEnum("811")]
		[Display(Name = "Ajustes")]
		Ajustes = 811,

		[XmlEnum("820")]
		[Display(Name = "Tributação em declaração de regime específico")]
		RegimeEspecifico = 820,

		[XmlEnum("830")]
		[Display(Name = "Exclusão de base de cálculo")]
		ExclusaoBaseCalculo = 830,

		/// <summary>
		/// NaoInformado has no XmlEnum, so XmlSerializer writes the member name itself rather than
		/// a numeric code.
		/// </summary>
		[Display(Name = "Nao informado")]
		NaoInformado = 999,
	}
}
