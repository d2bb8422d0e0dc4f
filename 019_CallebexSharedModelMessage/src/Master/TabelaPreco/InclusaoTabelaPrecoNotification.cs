/*
 * Pairs a session with one TabelaPrecoId. The only constructor requires both, and setters allow
 * them to be reassigned afterwards.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.TabelaPreco;

public class InclusaoTabelaPrecoNotification : ICallebexNotification
{
    public InclusaoTabelaPrecoNotification(CallebexAuthSession sessao, Guid tabelaPrecoId)
    {
        TabelaPrecoId = tabelaPrecoId;
        Sessao = sessao;
    }

    public Guid TabelaPrecoId { get; set; }
    public CallebexAuthSession Sessao { get; set; }
}
