/*
 * Has the same shape as ConversaoAnaliseProdutoNotification: a ConversaoId and a session, assigned
 * through setters, with Guid.Empty and null until a caller sets them.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Conversao.Produtos;

public class ConversaoProcessamentoProdutoNotification:ICallebexNotification
{
    public Guid ConversaoId { get; set; }
    public CallebexAuthSession Sessao { get; set; }
}
