using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Finalizadora.V1;
using System.Collections.Generic;
using System;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IFinalizadoraClient
	{
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadorasResponse> FinalizadoraGetAsync(System.Guid? empresaId, string descricao, TipoTransacaoEnum? tpTransacao, bool? ativo, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadorasResponse> FinalizadoraGetAsync(System.Guid? empresaId, string descricao, TipoTransacaoEnum? tpTransacao, bool? ativo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadoraDto> FinalizadoraPostAsync(object domain, FinalizadoraDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadoraDto> FinalizadoraPostAsync(object domain, FinalizadoraDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<OrdenarFinalizadoraRequest> body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraPutAsync(object domain, System.Collections.Generic.IEnumerable<OrdenarFinalizadoraRequest> body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<AdquirentesListResponse> AdquirentesAsync(string generico, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<AdquirentesListResponse> AdquirentesAsync(string generico, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<FinalizadoraDto> FinalizadoraGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraPutAsync(System.Guid id, object domain, FinalizadoraDto body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraPutAsync(System.Guid id, object domain, FinalizadoraDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraDeleteAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FinalizadoraDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
