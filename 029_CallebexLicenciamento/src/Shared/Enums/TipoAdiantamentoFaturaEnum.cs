/*
 * Controls invoice advance payment. Zero, the enum default, disallows it; the other values allow
 * it with or without a discount.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoAdiantamentoFaturaEnum : int
{
    [Description("Não Permite")]
    NaoPermite = 0,

    [Description("Sem Desconto")]
    SemDesconto = 1,

    [Description("Com Desconto")]
    ComDesconto = 2
}
