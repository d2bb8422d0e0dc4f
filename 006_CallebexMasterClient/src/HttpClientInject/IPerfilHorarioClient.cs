using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Perfil.V3;
using System;
using System.Collections.Generic;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IPerfilHorarioClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PerfilHorariosDto>> HorarioGetAsync(System.Guid perfilId, object domain);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<PerfilHorariosDto>> HorarioGetAsync(System.Guid perfilId, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilHorariosDto> HorarioPostAsync(System.Guid perfilId, object domain, PerfilHorariosDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<PerfilHorariosDto> HorarioPostAsync(System.Guid perfilId, object domain, PerfilHorariosDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioPutAsync(System.Guid perfilId, System.Guid id, object domain, PerfilHorariosDto body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioPutAsync(System.Guid perfilId, System.Guid id, object domain, PerfilHorariosDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid perfilId, System.Guid id, object domain);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid perfilId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
