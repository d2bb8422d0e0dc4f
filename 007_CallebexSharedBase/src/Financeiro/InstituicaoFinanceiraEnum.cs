/*
 * Financial institutions with Display names and explicit values that are not in sequence, so code
 * must not assume a range or an order; the default 0 matches no member.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum InstituicaoFinanceiraEnum
    {
        [Display(Name = "Safra")]
        Safra = 422,

        [Display(Name = "Itaú")]
        Itau = 341,

        [Display(Name = "Banco do Brasil")]
        BancoDoBrasil = 1,

        [Display(Name = "Bradesco")]
        Bradesco = 237
    }
}
