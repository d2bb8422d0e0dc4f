namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.RegimeTributario.V1;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IRegimeTributarioClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimesTributariosResponse> RegimeTributarioGetAsync(string? query, int? page, int? pageSize, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimesTributariosResponse> RegimeTributarioGetAsync(string? query, int? page, int? pageSize, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioPostAsync(object domain, RegimeTriburarioDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioPostAsync(object domain, RegimeTriburarioDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioGetAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioGetAsync(System.Guid id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object domain, RegimeTriburarioDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object domain, RegimeTriburarioDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object domain, CancellationToken cancellationToken);
    }
}
