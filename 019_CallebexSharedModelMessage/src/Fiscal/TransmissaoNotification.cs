/*
 * Pairs a session with one Guid Id, both taken from the primary constructor and still reassignable
 * through setters afterwards.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Fiscal;

public class TransmissaoNotification(CallebexAuthSession sessao, Guid id) : ICallebexNotification
{
    public CallebexAuthSession Sessao { get; set; } = sessao;
    public Guid Id { get; set; } = id;
}
