/*
 * Carries a session, a WhiteLabelDto, a UsuarioId, a Nome and an Email, together with Empresa,
 * CNPJ, UsuarioConvite and a UsuarioExistente flag. The single constructor requires all nine
 * values, and each one remains settable afterwards.
 */
using Callebex.Shared.Model.API.WhiteLabel.V1;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Master.Email;

public class EnviarEmailConviteNotification : ICallebexNotification
{
    /// <summary>
    /// The parameter is spelled cNPJ but feeds the CNPJ property, so calls with named arguments
    /// must use the parameter's spelling. Six string parameters sit in sequence, so swapped
    /// arguments compile without warning.
    /// </summary>
    public EnviarEmailConviteNotification(CallebexAuthSession sessao, WhiteLabelDto label, Guid usuarioId, string nome, string email, string empresa, string cNPJ, string usuarioConvite, bool usuarioExistente)
    {
        Sessao = sessao;
        Label = label;
        UsuarioId = usuarioId;
        Nome = nome;
        Email = email;
        Empresa = empresa;
        CNPJ = cNPJ;
        UsuarioConvite = usuarioConvite;
        UsuarioExistente = usuarioExistente;
    }

    public CallebexAuthSession Sessao { get; set; }
    public WhiteLabelDto Label { get; set; }
    public Guid UsuarioId { get; set; }
    public string Nome { get; set; }
    public string Email { get; set; }
    public string Empresa { get; set; }
    public string CNPJ { get; set; }
    public string UsuarioConvite { get; set; }
    public bool UsuarioExistente { get; set; }
}
