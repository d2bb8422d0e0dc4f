/*
 * Defines the data carried inside and returned alongside Callebex JWTs. Empresas, Modulos and
 * Licenca are serialized to JSON strings with Newtonsoft and placed in single claims.
 * CallebexJWTToken is what the token methods hand back, and CallebexJWTUsuarioToken is its
 * unsigned id and e-mail copy.
 */
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Tool.Token.Model
{
    /// <summary>
    /// Shape of the data carried in CallebexToken claims. Empresas, Modulos and Licenca correspond
    /// to the JSON in the "empresa", "modulos" and "licenca" claims.
    /// </summary>
    public class CallebexJWTContent
    {
        /// <summary>
        /// Corresponds to the jti claim, which CallebexToken fills with the user id.
        /// </summary>
        public Guid UsuarioId { get; set; }
        /// <summary>
        /// Usuario, Email, Telefone and Apelido have internal setters, so only code in this
        /// assembly can assign them.
        /// </summary>
        public string? Usuario { get; internal set; }
        public string? Email { get; internal set; } = null;
        public string? Telefone { get; internal set; } = null;
        public string? Apelido { get; internal set; } = null;
        public string? Imagem { get; set; } = null;
        public bool? Confirmado { get; set; } = null;
        public string? JwRefresh { get; set; } = null;
        /// <summary>
        /// These three are virtual, so a derived class can override them.
        /// </summary>
        public virtual List<CallebexJWTContentModulo>? Modulos { get; set; } = null;
        public virtual List<CallebexJWTContentEmpresa>? Empresas { get; set; } = null;
        public virtual CallebexJWTContentLicenca? Licenca { get; set; } = null;
    }

    /// <summary>
    /// One entry of the list serialized into the "empresa" claim. Its Perfil is nested inside the
    /// same JSON.
    /// </summary>
    public class CallebexJWTContentEmpresa
    {
        public Guid Id { get; set; }
        public Guid ContratoId { get; set; }
        public string? Documento { get; set; }
        public string? Descricao { get; set; }
        public CallebexJWTContentPerfil? Perfil { get; set; }
    }

    public class CallebexJWTContentLicenca
    {
        public Guid RepresentanteId { get; set; }
        /// <summary>
        /// The null! initializer only silences the nullability warning; the value stays null until
        /// it is assigned.
        /// </summary>
        public string RepresentanteNome { get; set; } = null!;
        public string? RepresentanteDocumento { get; set; } = null!;
        public string? RepresentanteLogo { get; set; } = null!;
        public string? RepresentanteTelefoneSuporte { get; set; } = null!;
        public int RepresentanteTipoCobranca { get; set; }
        public string? ClienteDocumento { get; set; }
        public Guid? SistemaId { get; set; }
        public string? SistemaNome { get; set; } = null!;
        public string? SistemaImagem { get; set; } = null!;
        public Guid ContratoId { get; set; }
        public DateTime? DataAdesao { get; set; }
    }

    public class CallebexJWTContentModulo
    {
        /// <summary>
        /// Newtonsoft writes enums as their numeric value by default, so the module appears as a
        /// number in the "modulos" claim JSON.
        /// </summary>
        public ModuloEnum Modulo { get; set; }
        public string? Credenciais { get; set; }
    }

    public class CallebexJWTContentPerfil
    {
        public Guid Id { get; set; }
        public string? Nome { get; set; }
        public TipoPerfilEnum Tipo { get; set; }
    }

    /// <summary>
    /// Returned by the token methods. Only GetTokenSemContrato and GetTokenComContrato fill
    /// usuarioToken, so GetTokenCallebex alone leaves it null.
    /// </summary>
    public class CallebexJWTToken
    {
        public string? AccessToken { get; set; }
        /// <summary>
        /// Seconds from creation to expiry, truncated toward zero by GetTokenCallebex.
        /// </summary>
        public long ExpiresIn { get; set; }
        /// <summary>
        /// The null! initializer only silences the nullability warning; the value stays null until
        /// a caller assigns it.
        /// </summary>
        public CallebexJWTUsuarioToken? usuarioToken { get; set; } = null!;
    }

    public class CallebexJWTUsuarioToken
    {
        public Guid Id { get; set; }
        public string? Email { get; set; }
    }
}
