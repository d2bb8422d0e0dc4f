/*
 * Input for creating a transaction: terminal, institution, environment, payment type, amount,
 * optional date and installments, external id, webhook target, optional expiry in minutes,
 * establishment document and payer. TransacaoDto inherits these fields, and its log helpers copy
 * EcCpfCnpj from here.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.Transacao;

public class TransacaoRequest
{
    public TerminalResumidoDto Terminal { get; set; }
    public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
    public AmbienteEnum Ambiente { get; set; }
    public TransacaoEnum Tipo { get; set; }
    public decimal Valor { get; set; }
    public DateTime? Data { get; set; }
    public int? QtdParcelas { get; set; }
    public string ExternalId { get; set; }
    public string Webhook { get; set; }
    public int? MinutosExpiracao { get; set; }
    [CpfCnpj]
    public string EcCpfCnpj { get; set; }
    public PagadorDto Pagador { get; set; }
}
