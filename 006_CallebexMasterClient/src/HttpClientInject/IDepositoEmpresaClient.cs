using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.DepositoEmpresa.V1;
using System;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IDepositoEmpresaClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaPostAsync(object domain, DepositoEmpresaRequest body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaPostAsync(object domain, DepositoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaListResponse> DepositoEmpresaGetAsync(System.Guid? empresaId, System.Guid? depositoId, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaListResponse> DepositoEmpresaGetAsync(System.Guid? empresaId, System.Guid? depositoId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaPutAsync(System.Guid id, object domain, DepositoEmpresaRequest body);
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaPutAsync(System.Guid id, object domain, DepositoEmpresaRequest body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaGetAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoEmpresaGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DepositoEmpresaDeleteAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DepositoEmpresaDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoAsync(System.Guid empresaId, System.Guid depositoId, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<DepositoEmpresaResponse> DepositoAsync(System.Guid empresaId, System.Guid depositoId, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
