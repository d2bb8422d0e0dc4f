namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.Usuario.V1;
    using Callebex.Shared.Model.API.Master.Usuario.V3;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUsuarioClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioConviteResponse> ConvidarAsync(object domain, ConvidarUsuarioRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioConviteResponse> ConvidarAsync(object domain, ConvidarUsuarioRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ExisteAsync(string? telefone, string? email, string? apelido, System.Guid? id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<bool> ExisteAsync(string? telefone, string? email, string? apelido, System.Guid? id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioGetAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioGetAsync(object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioPutAsync(object domain, UsuarioPutRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> MeuUsuarioPutAsync(object domain, UsuarioPutRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AlterarSenhaAsync(object domain, AlterarSenhaRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task AlterarSenhaAsync(object domain, AlterarSenhaRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> AcessoApiAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> AcessoApiAsync(object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> AcessoSuporteAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> AcessoSuporteAsync(object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> RevogarAcessoSuporteAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioResponse> RevogarAcessoSuporteAsync(object domain, CancellationToken cancellationToken);
    }
}
