/*
 * Notification with contract and company ids, the session, and the UsuarioConvidado id, name,
 * email and phone. A single seven-argument constructor supplies every value, and each one can be
 * reassigned through setters afterwards.
 */
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Usuario;

public class UsuarioConvidadoNotification : ICallebexNotification
{
    /// <summary>
    /// The three trailing string parameters share a type, so the compiler won't catch them swapped,
    /// and the two leading Guids have the same risk; named arguments avoid both mix-ups.
    /// </summary>
    public UsuarioConvidadoNotification(CallebexAuthSession sessao, Guid contratoId, Guid empresaId, Guid usuarioConvidadoId, string usuarioConvidadoNome, string usuarioConvidadoEmail, string usuarioConvidadoTelefone)
    {
        ContratoId = contratoId;
        EmpresaId = empresaId;
        Sessao = sessao;
        UsuarioConvidadoId = usuarioConvidadoId;
        UsuarioConvidadoNome = usuarioConvidadoNome;
        UsuarioConvidadoEmail = usuarioConvidadoEmail;
        UsuarioConvidadoTelefone = usuarioConvidadoTelefone;
    }

    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid UsuarioConvidadoId { get; set; }
    public string UsuarioConvidadoNome { get; set; }
    public string UsuarioConvidadoEmail { get; set; }
    public string UsuarioConvidadoTelefone { get; set; }
    public CallebexAuthSession Sessao { get; set; }
}
