/*
 * Wraps one Movimentacao with a TipoStatusFatoEnum status, a session and a Reprocessamento flag,
 * and stamps the moment of construction into DataEvento.
 */
using Callebex.Shared.Model.Entity.Mov;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Mov;

public class FatoNotification : ICallebexNotification
{
    public FatoNotification(Movimentacao mov, TipoStatusFatoEnum status, CallebexAuthSession sessao, bool reprocessamento)
    {
        // DateTime.Now gives local clock time with DateTimeKind.Local, not UTC, so consumers
        // comparing it across machines must account for the time zone.
        DataEvento = DateTime.Now;
        Sessao = sessao;
        Status = status;
        Mov = mov;
        Reprocessamento = reprocessamento;
    }

    public Movimentacao Mov { get; set; }
    public TipoStatusFatoEnum Status { get; set; }
    /// <summary>
    /// Being get-only, it is fixed in the constructor, and no other code can change it.
    /// </summary>
    public DateTime DataEvento { get; }
    public CallebexAuthSession Sessao { get; set; }
    public bool Reprocessamento { get; set; }
}
