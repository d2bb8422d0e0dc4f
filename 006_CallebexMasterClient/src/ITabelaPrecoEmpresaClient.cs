namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;
    using System = global::System;
    using System.Threading.Tasks;
    using System.Threading;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ITabelaPrecoEmpresaClient
    {
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object domain, TabelaPrecoEmpresaRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object domain, TabelaPrecoEmpresaRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object domain, TabelaPrecoEmpresaRequest body);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object domain, TabelaPrecoEmpresaRequest body, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object domain, CancellationToken cancellationToken);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object domain);
        
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object domain, CancellationToken cancellationToken);
    }
}
