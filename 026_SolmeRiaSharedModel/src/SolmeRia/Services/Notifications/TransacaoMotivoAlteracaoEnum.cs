/*
 * Reason a transaction changed, carried by TransacaoWebhookDto.Motivo; Insercao is 0, the default
 * when unset.
 */
using SolmeRia.Shared.Model.Enum;
using SolmeRia.Shared.Model.Transacao;
using System.Text.Json.Serialization;
using Callebex.Tools.Bus;
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Services.Notifications;

public enum TransacaoMotivoAlteracaoEnum
{
    Insercao,
    AlteracaoBasica,
    Split,
    Conciliacao,
    Estorno,
    Historico
}
