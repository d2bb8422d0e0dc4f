/*
 * Payment types with display names; Pix and Pix_Split both display as Pix, so the display name
 * alone cannot tell them apart.
 */
using System.ComponentModel.DataAnnotations;
namespace SolmeRia.Shared.Model.Enum;

public enum TransacaoEnum
{
    [Display(Name = "Boleto")]
    Boleto,
    [Display(Name = "Pix")]
    Pix,
    [Display(Name = "Pix")]
    Pix_Split,
    [Display(Name = "Cartão Débito")]
    CartaoDebito,
    [Display(Name = "Cartão Crédito")]
    CartaoCredito
}
