using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.EmpresaFoto.V1;
using System;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IEmpresaFotoClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoPostAsync(System.Guid empresaId, object domain, EmpresaFotoDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoPostAsync(System.Guid empresaId, object domain, EmpresaFotoDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoListResponse> FotoGetAsync(System.Guid empresaId, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoListResponse> FotoGetAsync(System.Guid empresaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaFotoDto body);
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaFotoDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoGetAsync(System.Guid empresaId, System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaFotoDto> FotoGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FotoDeleteAsync(System.Guid id, string empresaId, object domain);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task FotoDeleteAsync(System.Guid id, string empresaId, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
