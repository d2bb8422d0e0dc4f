/*
 * Notification carrying a ConversaoId and a session, both filled through setters; if left unset,
 * the id stays Guid.Empty and the session null.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Conversao.Pessoa;

public class ConversaoAnalisePessoaNotification:ICallebexNotification
{
    public Guid ConversaoId { get; set; }
    public CallebexAuthSession Sessao { get; set; }
}
