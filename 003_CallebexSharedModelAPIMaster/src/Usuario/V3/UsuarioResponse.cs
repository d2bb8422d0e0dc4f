/*
 * Full user view: identity and contact fields, image, status, a user key, Facebook and Google
 * login ids, and an optional support access code with its expiry.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Usuario.V3;

public class UsuarioResponse
{
    public Guid Id { get; set; }
    public string Nome { get; set; } = null!;
    public string Email { get; set; } = null!;
    public string? Apelido { get; set; }
    public string? Telefone { get; set; }
    public string? Imagem { get; set; }
    [EnumValidator(typeof(TipoStatusEnum))]
    public TipoStatusUsuarioEnum Status { get; set; }
    public string? UserKey { get; set; }
    public string? UserFacebook { get; set; }
    public string? UserGoogle { get; set; }
    /// <summary>
    /// CodAcessoSuporte and ExpiracaoAcessoSuporte are both nullable, so either can be absent.
    /// </summary>
    public string? CodAcessoSuporte { get; set; }
    public DateTime? ExpiracaoAcessoSuporte { get; set; }
}
