using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1;
using System;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IEmpresaContaBancariaClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaPostAsync(System.Guid empresaId, object domain, EmpresaContaBancariaDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaPostAsync(System.Guid empresaId, object domain, EmpresaContaBancariaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaResponse> ContaBancariaGetAsync(System.Guid empresaId, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaResponse> ContaBancariaGetAsync(System.Guid empresaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaContaBancariaDto body);
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaContaBancariaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaGetAsync(System.Guid empresaId, System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaContaBancariaDto> ContaBancariaGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task ContaBancariaDeleteAsync(System.Guid empresaId, System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task ContaBancariaDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
