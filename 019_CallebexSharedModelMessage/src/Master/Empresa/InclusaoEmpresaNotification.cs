/*
 * Notification pairing two company ids, NovaEmpresaId and CopiaEmpresaId, with a session.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Empresa;

public class InclusaoEmpresaNotification : ICallebexNotification
{
    /// <summary>
    /// Both ids are plain Guids, so a caller passing them in swapped order still compiles; keep to
    /// the parameter order.
    /// </summary>
    public InclusaoEmpresaNotification(CallebexAuthSession sessao, Guid novaEmpresaId, Guid copiaEmpresaId)
    {
        NovaEmpresaId = novaEmpresaId;
        CopiaEmpresaId = copiaEmpresaId;
        Sessao = sessao;
    }

    public Guid NovaEmpresaId { get; set; }
    public Guid CopiaEmpresaId { get; set; }
    public CallebexAuthSession Sessao { get; set; }
}
