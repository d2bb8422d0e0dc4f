using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Perfil.V3;
using System;
using Callebex.Shared.Base.Enums;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IPerfilClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilDto> PerfilPostAsync(object domain, PerfilDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilDto> PerfilPostAsync(object domain, PerfilDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilListResponse> PerfilGetAsync(string nome, TipoPerfilEnum? tipo, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilListResponse> PerfilGetAsync(string nome, TipoPerfilEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilDto> PerfilPutAsync(System.Guid id, object domain, PerfilDto body);
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilDto> PerfilPutAsync(System.Guid id, object domain, PerfilDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilResponse> PerfilGetAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilResponse> PerfilGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task PerfilDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
