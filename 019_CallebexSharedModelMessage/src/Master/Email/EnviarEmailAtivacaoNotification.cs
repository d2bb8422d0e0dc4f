/*
 * Carries a session, a WhiteLabelDto Label, a UsuarioId, a Nome and an Email. The single
 * constructor requires all five, so no instance can be created without them, though each one stays
 * settable afterwards.
 */
using Callebex.Shared.Model.API.WhiteLabel.V1;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Email;

public class EnviarEmailAtivacaoNotification : ICallebexNotification
{
    /// <summary>
    /// Assigns arguments without validation; null strings or a null Label are stored as given.
    /// </summary>
    public EnviarEmailAtivacaoNotification(CallebexAuthSession sessao, WhiteLabelDto label, Guid usuarioId, string nome, string email)
    {
        Sessao = sessao;
        Label = label;
        UsuarioId = usuarioId;
        Nome = nome;
        Email = email;
    }

    public CallebexAuthSession Sessao { get; set; }
    public WhiteLabelDto Label { get; set; }
    public Guid UsuarioId { get; set; }
    public string Nome { get; set; }

    public string Email { get; set; }
}
