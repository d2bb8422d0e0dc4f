/*
 * Webhook payload with the transaction id, external id, date, new status and a
 * TransacaoMotivoAlteracaoEnum reason for the change.
 */
using SolmeRia.Shared.Model.Enum;
using SolmeRia.Services.Notifications;
using System;

namespace SolmeRia.Shared.Model.Transacao;

public class TransacaoWebhookDto
{
    public Guid? Id { get; set; }
    public string ExternalId { get; set; }
    public DateTime Data { get; set; }
    public StatusTransacaoEnum Status { get; set; }
    public TransacaoMotivoAlteracaoEnum Motivo { get; set; }
}
