using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.PerfilPermissao.V1;
using System.Collections.Generic;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IPerfilPermissaoClient
	{
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task PermissaoPutAsync(System.Guid perfilId, object domain, System.Collections.Generic.IEnumerable<PermissaoResumidoDto> body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task PermissaoPutAsync(System.Guid perfilId, object domain, System.Collections.Generic.IEnumerable<PermissaoResumidoDto> body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PermissaoResumidoDto>> PermissaoGetAsync(System.Guid perfilId, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PermissaoResumidoDto>> PermissaoGetAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PermissaoResumidoDto> PermissaoGetAsync(System.Guid perfilId, int codigo, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PermissaoResumidoDto> PermissaoGetAsync(System.Guid perfilId, int codigo, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PermissaoCompletoResponse>> DetalhadoAsync(System.Guid perfilId, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PermissaoCompletoResponse>> DetalhadoAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
