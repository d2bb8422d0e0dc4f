/*
 * Contract settings payload: a webhook string plus an optional notification type, which stays null
 * when omitted.
 */
using Callebex.Tools.Core.Attributes;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.Master.Contrato
{
    public class ContratoRequest
    {
       
        public string Webhook { get; set; }
               
        public TipoNotificacaoWebhookEnum? TipoNotificacaoWebhook { get; set; }
    }
}
