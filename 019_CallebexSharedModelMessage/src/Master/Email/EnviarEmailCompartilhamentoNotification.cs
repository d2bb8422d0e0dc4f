/*
 * Carries a session, a WhiteLabelDto, a UsuarioId, an Email, an UsuarioConvite string, a
 * SecurityKeyId and a list of ModuloEnum values. The constructor sets every property except
 * Modulos.
 */
using Callebex.Shared.Model.API.WhiteLabel.V1;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Email;

public class EnviarEmailCompartilhamentoNotification : ICallebexNotification
{
    public EnviarEmailCompartilhamentoNotification(CallebexAuthSession sessao, WhiteLabelDto label, Guid usuarioId, string email, string usuarioConvite, Guid securityKeyId)
    {
        Sessao = sessao;
        Label = label;
        UsuarioId = usuarioId;
        Email = email;
        UsuarioConvite = usuarioConvite;
        SecurityKeyId = securityKeyId;
    }

    public CallebexAuthSession Sessao { get; set; }
    public WhiteLabelDto Label { get; set; }
    /// <summary>
    /// The constructor does not set this, so it stays null until a caller assigns it after
    /// construction; readers see null rather than an empty list.
    /// </summary>
    public List<ModuloEnum> Modulos { get; set; }
    public Guid UsuarioId { get; set; }
    public string Email { get; set; }
    public string UsuarioConvite { get; set; }
    public Guid SecurityKeyId { get; set; }
}
