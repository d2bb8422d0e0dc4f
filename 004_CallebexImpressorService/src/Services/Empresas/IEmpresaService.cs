/*
 * Declares company operations: getting a company by id, updating its maximum print-processing
 * minutes, and getting the configuration.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Model.API.Master.Empresa.V1;

namespace Callebex.Impressor.Service.Services.Empresas;

public interface IEmpresaService
{
    Task<EmpresaDto> Get(Guid empresaId);
    Task Put(Guid empresaId, int? minutosMaximoProcessamentoImpressao);
    Task<ConfiguracaoDTO> Get();
}
