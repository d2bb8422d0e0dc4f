/*
 * Exposes the print hub's company settings over HTTP. Each action passes its route and query
 * values straight to IEmpresaService and returns the service's task unchanged.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Empresas;
using Callebex.Shared.Model.API.Master.Empresa.V1;
using Microsoft.AspNetCore.Mvc;

namespace Callebex.Impressor.Apis.Controllers;

[ApiController]
[Route("api/v1/empresa")]
public class EmpresaController(IEmpresaService service) : ControllerBase
{
    /// <summary>The company set up on this machine.</summary>
    [HttpGet]
    public Task<ConfiguracaoDTO> Get() => service.Get();

    /// <summary>The company as the cloud knows it.</summary>
    [HttpGet("{empresaId}")]
    public Task<EmpresaDto> Get(Guid empresaId) => service.Get(empresaId);

    /// <summary>
    /// When the query omits minutosMaximoProcessamentoImpressao, it reaches IEmpresaService.Put as
    /// null, and the service decides what null means.
    /// </summary>
    [HttpPut("{empresaId}")]
    public Task Put(Guid empresaId, [FromQuery] int? minutosMaximoProcessamentoImpressao) => service.Put(empresaId, minutosMaximoProcessamentoImpressao);
}
