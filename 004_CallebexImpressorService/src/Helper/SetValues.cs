/*
 * Extension methods that stamp audit fields on company-scoped entities before they are saved: a
 * timestamp, the user, and the contract and company taken from a session. Both methods also clear
 * the disabled flag and its date, so saving through either one re-enables the record.
 */
using Callebex.Shared.Model.Entity.Models;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Core;

namespace Callebex.Impressor.Service.Helper;

public static class SetValues
{
    public static void SetUpdate<T>(this T value, CallebexAuthSession session) where T
        : DefaultEntityEmpresaModel
    {
        value.SystemUpdateDate = DateTime.Now.ToDateTimeUTCBR();
        // A null session, or one with no user, records Guid.Empty as the user. Contract and
        // company keep their current values in that case.
        value.SystemUpdateUserId = session?.UsuarioId ?? Guid.Empty;
        value.ContratoId = session?.ContratoId ?? value.ContratoId;
        value.EmpresaId = session?.EmpresaId ?? value.EmpresaId;

        value.SystemDisabled = false;
        value.SystemDisabledDate = null;
    }

    /// <summary>
    /// Sets the insert and the update fields alike. Each reads DateTime.Now separately, so the two
    /// timestamps can differ by a tick.
    /// </summary>
    public static void SetInsert<T>(this T value, CallebexAuthSession session) where T
        : DefaultEntityEmpresaModel
    {
        value.SystemInsertDate = DateTime.Now.ToDateTimeUTCBR();
        value.SystemInsertUserId = session?.UsuarioId ?? Guid.Empty;

        value.SystemUpdateDate = DateTime.Now.ToDateTimeUTCBR();
        value.SystemUpdateUserId = session?.UsuarioId ?? Guid.Empty;
        value.EmpresaId = session?.EmpresaId ?? value.EmpresaId;
        value.ContratoId = session?.ContratoId ?? value.ContratoId;

        value.SystemDisabled = false;
        value.SystemDisabledDate = null;
    }
}
