namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.TabelaPreco.V1;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ITabelaPrecoClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object domain, TabelaPrecoDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object domain, TabelaPrecoDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string? descricao, int? page, int? pageSize, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string? descricao, int? page, int? pageSize, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object domain, TabelaPrecoDto body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object domain, TabelaPrecoDto body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object domain, CancellationToken cancellationToken);
    }
}
