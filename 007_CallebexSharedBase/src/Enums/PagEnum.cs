namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The means of payment of an invoice (NFe tPag), written to XML as the two-digit code.
/// </summary>
public enum PagEnum
{
    [XmlEnum("01")] Dinheiro = 1,
    [XmlEnum("02")] Cheque = 2,
    [XmlEnum("03")] NFe_CartaoCredito = 3,
    [XmlEnum("04")] NFe_CartaoDebito = 4,
    [XmlEnum("05")] CartaoLoja = 5,
    [XmlEnum("10")] ValeAlimentacao = 10,
    [XmlEnum("11")] ValeRefeicao = 11,
    [XmlEnum("12")] ValePresente = 12,
    [XmlEnum("13")] ValeCombustivel = 13,
    [XmlEnum("15")] BoletoBancario = 15,
    [XmlEnum("16")] DepositoBancario = 16,
    [XmlEnum("17")] PixDinamico = 17,
    [XmlEnum("18")] TransferenciaBancaria = 18,
    [XmlEnum("19")] ProgramaFidelidade = 19,
    [XmlEnum("20")] PixEstatico = 20,
    [XmlEnum("21")] CreditoEmLoja = 21,
    [XmlEnum("22")] FalhaHardware = 22,
    [XmlEnum("90")] SemPagamento = 90,
    [XmlEnum("99")] Outros = 99
}
