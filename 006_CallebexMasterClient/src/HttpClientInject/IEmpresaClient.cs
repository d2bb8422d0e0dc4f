using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;
using Callebex.Shared.Client;
using Callebex.Shared.Model.API.Master.Empresa.V1;
using Callebex.Shared.Model.API.Master.Configuracao.V1;
using System.Collections.Generic;
using System;
using Callebex.Shared.Model.API.Master.Usuario.V3;

namespace Callebex.Master.Client.HttpClientInject
{
	[System.CodeDom.Compiler.GeneratedCode("NSwag", "14.6.2.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public partial interface IEmpresaClient
	{
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaPostAsync(object domain, EmpresaDto body);
		/// <returns>Created</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaPostAsync(object domain, EmpresaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaListResponse> EmpresaGetAsync(string cPFCNPJ, string razaoSocial, string nomeFantasia, TipoEmpresaEnum? tipo, int? page, int? pageSize, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaListResponse> EmpresaGetAsync(string cPFCNPJ, string razaoSocial, string nomeFantasia, TipoEmpresaEnum? tipo, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaPutAsync(System.Guid id, object domain, EmpresaDto body);
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaPutAsync(System.Guid id, object domain, EmpresaDto body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaGetAsync(System.Guid id, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<EmpresaDto> EmpresaGetAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task EmpresaDeleteAsync(System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, AtualizarLatLongRequest body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task GeolocalizacaoAsync(System.Guid id, object domain, AtualizarLatLongRequest body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<bool> ExisteAsync(string cpfcnpj, System.Guid sistemaId, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<UsuarioEmailResponse> AdministradorAsync(string cpfcnpj, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<UsuarioEmailResponse> AdministradorAsync(string cpfcnpj, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body);
		/// <returns>No Content</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task ConfiguracaoPutAsync(System.Guid empresaId, object domain, System.Collections.Generic.IEnumerable<ConfiguracaoResumidoDto> body, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid empresaId, string grupo, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<ConfiguracaoResumidoDto>> ConfiguracaoGetAsync(System.Guid empresaId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ConfiguracaoResumidoDto> ConfiguracaoGetAsync(System.Guid empresaId, int codigo, object domain, System.Threading.CancellationToken cancellationToken);

		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid empresaId, string grupo, object domain);
		/// <returns>OK</returns>
		/// <exception cref="ApiClientException">A server side error occurred.</exception>
		System.Threading.Tasks.Task<ICollection<ConfiguracaoCompletoResponse>> DetalhadoAsync(System.Guid empresaId, string grupo, object domain, System.Threading.CancellationToken cancellationToken);
	}
}
