namespace Callebex.Master.Client.HttpClientInject
{
    using System = global::System;
    using Callebex.Shared.Model.API.Master.RegimeTributario.V1;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IRegimeTributarioClient
    {
        System.Threading.Tasks.Task<RegimesTributariosResponse> RegimeTributarioGetAsync(string query, int? page, int? pageSize, object? domain);

        System.Threading.Tasks.Task<RegimesTributariosResponse> RegimeTributarioGetAsync(string query, int? page, int? pageSize, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioPostAsync(object? domain, RegimeTriburarioDto body);

        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioPostAsync(object? domain, RegimeTriburarioDto body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioGetAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task<RegimeTriburarioDto> RegimeTributarioGetAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object? domain, RegimeTriburarioDto body);

        System.Threading.Tasks.Task RegimeTributarioPutAsync(System.Guid id, object? domain, RegimeTriburarioDto body, System.Threading.CancellationToken cancellationToken);

        System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object? domain);

        System.Threading.Tasks.Task RegimeTributarioDeleteAsync(System.Guid id, object? domain, System.Threading.CancellationToken cancellationToken);
    }
}
