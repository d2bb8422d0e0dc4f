using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.EmpresaHorario.V2;
using System;
using System.Collections.Generic;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IEmpresaHorarioClient
	{
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, TipoEmpresaHorarioStatusEnum? status, TipoEmpresaHorarioEnum? tipo, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorariosResponse> HorarioGetAsync(System.Guid empresaId, TipoEmpresaHorarioStatusEnum? status, TipoEmpresaHorarioEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, EmpresaHorarioDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorarioDto> HorarioPostAsync(System.Guid empresaId, object domain, EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaHorarioDto> HorarioGetAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaHorarioDto body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioPutAsync(System.Guid empresaId, System.Guid id, object domain, EmpresaHorarioDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task HorarioDeleteAsync(System.Guid empresaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<EmpresaHorarioDiaDto>> DiaGetAsync(System.Guid empresaId, System.Guid horarioId, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, EmpresaHorarioDiaDto body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaPostAsync(System.Guid empresaId, System.Guid horarioId, object domain, EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, EmpresaHorarioDiaDto body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaPutAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, EmpresaHorarioDiaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task DiaDeleteAsync(System.Guid empresaId, System.Guid horarioId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
