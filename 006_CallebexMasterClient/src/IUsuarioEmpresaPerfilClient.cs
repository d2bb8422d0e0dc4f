namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IUsuarioEmpresaPerfilClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPostAsync(object domain, UsuarioEmpresaPerfilRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPostAsync(object domain, UsuarioEmpresaPerfilRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilListResponse> UsuarioEmpresaPerfilGetAsync(string? query, System.Guid? usuarioId, int? page, int? pageSize, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilListResponse> UsuarioEmpresaPerfilGetAsync(string? query, System.Guid? usuarioId, int? page, int? pageSize, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPutAsync(System.Guid id, object domain, UsuarioEmpresaPerfilRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UsuarioEmpresaPerfilResponse> UsuarioEmpresaPerfilPutAsync(System.Guid id, object domain, UsuarioEmpresaPerfilRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsuarioEmpresaPerfilDeleteAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UsuarioEmpresaPerfilDeleteAsync(System.Guid id, object domain, CancellationToken cancellationToken);
    }
}
