/*
 * Discount kinds numbered from 0 to 4; SemDesconto is 0, so an unset value reads as no discount.
 */
namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoDescontoEnum
    {
        SemDesconto = 0,
        DescontoValor = 1,
        DescontoPercentual = 2,
        DescontoValorAntecipacaoDiaCorrido = 3,
        DescontoPercentualAntecipacaoDiaCorrido = 4
    }
}
