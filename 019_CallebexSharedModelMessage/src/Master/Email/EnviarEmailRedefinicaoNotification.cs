/*
 * Carries a session, a WhiteLabelDto, a Nome, an Email and a CodRedefinicaoSenha string, all set
 * by the single constructor. Unlike the other messages in this namespace, it has no UsuarioId, so
 * consumers can identify the recipient only through Nome and Email.
 */
using Callebex.Shared.Model.API.WhiteLabel.V1;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Email;

public class EnviarEmailRedefinicaoNotification : ICallebexNotification
{
    public EnviarEmailRedefinicaoNotification(CallebexAuthSession sessao, WhiteLabelDto label, string nome, string email, string codRedefinicaoSenha)
    {
        Sessao = sessao;
        Label = label;
        Nome = nome;
        Email = email;
        CodRedefinicaoSenha = codRedefinicaoSenha;
    }

    public CallebexAuthSession Sessao { get; set; }
    public WhiteLabelDto Label { get; set; }
    public string Nome { get; set; }

    public string Email { get; set; }
    public string CodRedefinicaoSenha { get; set; }
}
