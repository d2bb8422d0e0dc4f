namespace Callebex.Master.Client
{
    using Callebex.Shared.Model.API.Master.Deposito.V1;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IDepositoClient
    {
        System.Threading.Tasks.Task<DepositoDto> DepositoPostAsync(object domain, DepositoDto body);
        System.Threading.Tasks.Task<DepositoDto> DepositoPostAsync(object domain, DepositoDto body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<DepositoListResponse> DepositoGetAsync(string nome, int? page, int? pageSize, object domain);
        System.Threading.Tasks.Task<DepositoListResponse> DepositoGetAsync(string nome, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<DepositoDto> DepositoPutAsync(System.Guid id, object domain, DepositoDto body);
        System.Threading.Tasks.Task<DepositoDto> DepositoPutAsync(System.Guid id, object domain, DepositoDto body, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task<DepositoDto> DepositoGetAsync(System.Guid id, object domain);
        System.Threading.Tasks.Task<DepositoDto> DepositoGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
        System.Threading.Tasks.Task DepositoDeleteAsync(System.Guid id, object domain);
        System.Threading.Tasks.Task DepositoDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
    }
}
