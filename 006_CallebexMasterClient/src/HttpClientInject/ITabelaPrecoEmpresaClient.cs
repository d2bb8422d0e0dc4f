namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ITabelaPrecoEmpresaClient
    {
        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object? domain, TabelaPrecoEmpresaRequest body);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPostAsync(object? domain, TabelaPrecoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object? domain);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaListResponse> TabelaPrecoEmpresaGetAsync(int? page, int? pageSize, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object? domain, TabelaPrecoEmpresaRequest body);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaPutAsync(System.Guid id, object? domain, TabelaPrecoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task<TabelaPrecoEmpresaResponse> TabelaPrecoEmpresaGetAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task TabelaPrecoEmpresaDeleteAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
