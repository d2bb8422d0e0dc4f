namespace Callebex.Master.Client.HttpClientInject
{
    using Callebex.Shared.Model.API.Master.Autenticacao.V1;
    using Callebex.Shared.Model.API.Master.Autenticacao.V2;
    using Callebex.Shared.Model.API.Master.Autenticacao.V3;
    using Callebex.Shared.Tool.Token.Model;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IAuthClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenEmailAsync(object domain, AutenticarEmailRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenEmailAsync(object domain, AutenticarEmailRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenApelidoAsync(object domain, AutenticarApelidoRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenApelidoAsync(object domain, AutenticarApelidoRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenTelefoneAsync(object domain, AutenticarTelefoneRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenTelefoneAsync(object domain, AutenticarTelefoneRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenFacebookAsync(object domain, AutenticarFacebookRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenFacebookAsync(object domain, AutenticarFacebookRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenGoogleAsync(object domain, AutenticarGoogleRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenGoogleAsync(object domain, AutenticarGoogleRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenKeyAsync(object domain, AutenticarKeyRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> TokenKeyAsync(object domain, AutenticarKeyRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> ConfirmarAsync(object domain, ConfirmarUsuarioRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> ConfirmarAsync(object domain, ConfirmarUsuarioRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshTokenAsync(object domain, RefreshTokenRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshTokenAsync(object domain, RefreshTokenRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CallebexJWTToken> RefreshAsync(System.Guid? usuarioId, System.Guid? refreshToken, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RedefinirSenhaResponse> RedefinirSenhaAsync(object domain, RedefinirSenhaRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RedefinirSenhaResponse> RedefinirSenhaAsync(object domain, RedefinirSenhaRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object domain, ValidarRedefinicaoRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ValidarRedefinirSenhaAsync(object domain, ValidarRedefinicaoRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object domain, ConfirmarRedefinirSenhaRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfirmarRedefinirSenhaAsync(object domain, ConfirmarRedefinirSenhaRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RedefinirEmailAsync(string senhaSync, object domain, RedefinirEmailRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RedefinirEmailAsync(string senhaSync, object domain, RedefinirEmailRequest body, CancellationToken cancellationToken);
    }
}
