/*
 * Mirrors EnviarEmailAtivacaoNotification but puts Telefone where that class has Email: a session,
 * a WhiteLabelDto, a UsuarioId, a Nome and a Telefone, all from one constructor. It lives in the
 * Email namespace even though its payload holds a phone string rather than an address.
 */
using Callebex.Shared.Model.API.WhiteLabel.V1;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Email;

public class EnviarSmsAtivacaoNotification : ICallebexNotification
{
    public EnviarSmsAtivacaoNotification(CallebexAuthSession sessao, WhiteLabelDto label, Guid usuarioId, string nome, string telefone)
    {
        Sessao = sessao;
        Label = label;
        UsuarioId = usuarioId;
        Nome = nome;
        Telefone = telefone;
    }

    public CallebexAuthSession Sessao { get; set; }
    public WhiteLabelDto Label { get; set; }
    public Guid UsuarioId { get; set; }
    public string Nome { get; set; }
    public string Telefone { get; set; }
}
