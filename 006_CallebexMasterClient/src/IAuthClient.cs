namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.Autenticacao.V3;
    using Callebex.Shared.Tool.Token.Model;
    using System.Threading.Tasks;
    using System;
    using System.Net.Http;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IAuthClient
    {
        System.Threading.Tasks.Task<CallebexJWTToken> TokenEmailAsync(object domain, AutenticarEmailRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenEmailAsync(object domain, AutenticarEmailRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenApelidoAsync(object domain, AutenticarApelidoRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenApelidoAsync(object domain, AutenticarApelidoRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenTelefoneAsync(object domain, AutenticarTelefoneRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenTelefoneAsync(object domain, AutenticarTelefoneRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenFacebookAsync(object domain, AutenticarFacebookRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenFacebookAsync(object domain, AutenticarFacebookRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenGoogleAsync(object domain, AutenticarGoogleRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenGoogleAsync(object domain, AutenticarGoogleRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenKeyAsync(object domain, AutenticarKeyRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> TokenKeyAsync(object domain, AutenticarKeyRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> ConfirmarAsync(object domain, Callebex.Shared.Model.API.Master.Autenticacao.V1.ConfirmarUsuarioRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> ConfirmarAsync(object domain, Callebex.Shared.Model.API.Master.Autenticacao.V1.ConfirmarUsuarioRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshTokenAsync(object domain, Callebex.Shared.Model.API.Master.Autenticacao.V2.RefreshTokenRequest body);
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshTokenAsync(object domain, Callebex.Shared.Model.API.Master.Autenticacao.V2.RefreshTokenRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object domain);
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<RedefinirSenhaResponse> RedefinirSenhaAsync(object domain, RedefinirSenhaRequest body);
        System.Threading.Tasks.Task<RedefinirSenhaResponse> RedefinirSenhaAsync(object domain, RedefinirSenhaRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object domain, ValidarRedefinicaoRequest body);
        System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object domain, ValidarRedefinicaoRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object domain, ConfirmarRedefinirSenhaRequest body);
        System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object domain, ConfirmarRedefinirSenhaRequest body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task RedefinirEmailAsync(string senhaSync, object domain, RedefinirEmailRequest body);
        System.Threading.Tasks.Task RedefinirEmailAsync(string senhaSync, object domain, RedefinirEmailRequest body, System.Threading.CancellationToken cancellationToken);
    }
}
