/*
 * One split payout to a recipient identified by document, Pix key and bank id, with a Prioridade
 * number. It tracks amount and status, plus send, confirmation and cancellation dates and ids, and
 * keeps separate reconciliation records for the authorization and cancellation sides.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.Transacao;

public class SplitDto
{
    public Guid Id { get; set; }
    [CpfCnpj]
    public string CpfCnpj { get; set; }
    public int Prioridade { get; set; }
    public string ChavePix { get; set; }
    public string BancoEcId { get; set; }
    public decimal Valor { get; set; }
    public StatusSplitEnum Status { get; set; }
    public System.DateTime? DataEnvio { get; set; }
    public System.DateTime? DataConfirmacao { get; set; }
    public string ConfirmacaoId { get; set; }
    public System.DateTime? DataCancelamento { get; set; }
    public string CancelamentoId { get; set; }
    public ConciliacaoDadoDto ConciliacaoAutorizacao { get; set; }
    public ConciliacaoDadoDto ConciliacaoCancelamento { get; set; }
}
