/*
 * Lists the payment communication channels. Each one carries a Description label and a
 * TipoPagamento attribute holding a TipoPagamentoEnum value, which places it in the integrated
 * normal, integrated split or manual group.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoComunicacaoEnum : int
{
    [Description("Boleto Bancário")]
    [TipoPagamento(TipoPagamentoEnum.IntegradoNormal)]
    Boleto = 0,

    [Description("BOLETO + PIX")]
    [TipoPagamento(TipoPagamentoEnum.IntegradoNormal)]
    Pix = 1,

    [Description("PIX")]
    [TipoPagamento(TipoPagamentoEnum.IntegradoNormal)]
    Bolix = 2,

    [Description("Boleto + Pix SolmeRia")]
    [TipoPagamento(TipoPagamentoEnum.IntegradoSplit)]
    SolmeRiaSplit =3,
    
    /// <summary>
    /// Manual channels are numbered 97–99, well apart from the integrated channels at 0–3, and each
    /// is tagged TipoPagamentoEnum.Manual.
    /// </summary>
    [Description("Boleto Manual")]
    [TipoPagamento(TipoPagamentoEnum.Manual)]
    BoletoManual=97,

    [Description("Transferência")]
    [TipoPagamento(TipoPagamentoEnum.Manual)]
    Transferencia = 98,

    [Description("Dinheiro")]
    [TipoPagamento(TipoPagamentoEnum.Manual)]
    Dinheiro=99
}
