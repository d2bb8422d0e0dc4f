namespace Callebex.Master.Client.HttpClientInject
{
    using Callebex.Shared.Model.API.Master.Deposito.V1;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDepositoClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoPostAsync(object domain, DepositoDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoPostAsync(object domain, DepositoDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoListResponse> DepositoGetAsync(string? nome, int? page, int? pageSize, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoListResponse> DepositoGetAsync(string? nome, int? page, int? pageSize, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoPutAsync(System.Guid id, object domain, DepositoDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoPutAsync(System.Guid id, object domain, DepositoDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoGetAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<DepositoDto> DepositoGetAsync(System.Guid id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DepositoDeleteAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DepositoDeleteAsync(System.Guid id, object domain, CancellationToken cancellationToken);
    }
}
