namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.Master.TabelaPreco.V1;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface ITabelaPrecoClient
    {
        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object? domain, TabelaPrecoDto body);

        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPostAsync(object? domain, TabelaPrecoDto body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string descricao, int? page, int? pageSize, object? domain);

        System.Threading.Tasks.Task<TabelaPrecoListResponse> TabelaPrecoGetAsync(string descricao, int? page, int? pageSize, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object? domain, TabelaPrecoDto body);

        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoPutAsync(System.Guid id, object? domain, TabelaPrecoDto body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task<TabelaPrecoDto> TabelaPrecoGetAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task TabelaPrecoDeleteAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object? domain);

        System.Threading.Tasks.Task<TabelaPrecoDto> PadraoAsync(object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
