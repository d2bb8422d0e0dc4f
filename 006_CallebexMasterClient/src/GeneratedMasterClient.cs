using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using Callebex.Shared.Base;

namespace Callebex.Master.Client
{
#pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
    public interface IEmpresaContaBancariaConfigsClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoResponse> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoResponse> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPutAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPutAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoBoletoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoBoletoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
    public interface IEmpresaContaBancariaVinculoClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

    }
}

namespace Callebex.Master.Client.HttpClientInject
{
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
    public interface IEmpresaContaBancariaConfigsClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoResponse> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoResponse> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPutAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoPutAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1.ContaBancariaConfiguracaoDto> ConfiguracaoBoletoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoBoletoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ConfiguracaoBoletoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.20.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v12.0.0.0))")]
    public interface IEmpresaContaBancariaVinculoClient
    {
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto> VinculoPostAsync(System.Guid empresaId, System.Guid contaBancariaId, object domain, Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoDto body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1.ContaBancariaVinculoListResponse> VinculoGetAsync(System.Guid empresaId, System.Guid contaBancariaId, int? page, int? pageSize, object domain, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task VinculoDeleteAsync(System.Guid empresaId, System.Guid contaBancariaId, System.Guid id, object domain, System.Threading.CancellationToken cancellationToken);

    }
}
#pragma warning restore // Restore all warnings
