/*
 * Has the same two fields as ConversaoAnalisePessoaNotification: a ConversaoId and a session, set
 * through setters after construction, with Guid.Empty and null when unassigned.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Conversao.Pessoa;

public class ConversaoProcesssamentoPessoaNotification:ICallebexNotification
{
    public Guid ConversaoId { get; set; }
    public CallebexAuthSession Sessao { get; set; }

}
