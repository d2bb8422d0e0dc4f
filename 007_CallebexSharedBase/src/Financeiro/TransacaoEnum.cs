/*
 * Transaction kinds numbered implicitly from Boleto 0 to CartaoCredito 4, each with a
 * DataAnnotations Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
	public enum TransacaoEnum
	{
		[Display(Name = "Boleto")]
		Boleto,
		[Display(Name = "Pix")]
		Pix,
        /// <summary>
        /// Pix_Split shares the "Pix" Display name, so only its value (2) tells it apart from Pix
        /// (1).
        /// </summary>
        [Display(Name = "Pix")]
        Pix_Split,
        [Display(Name = "Cartão Débito")]
        CartaoDebito,
		[Display(Name = "Cartão Crédito")]
		CartaoCredito
	}
}
