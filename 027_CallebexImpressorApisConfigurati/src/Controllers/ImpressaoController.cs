/*
 * Routes print job queries and actions to IImpressaoService. As in the other controllers under
 * empresa/{empresaId}, the route's company id is not passed on to the service.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Impressao;
using Microsoft.AspNetCore.Mvc;

namespace Callebex.Impressor.Apis.Controllers;

[ApiController]
[Route("api/v1/empresa/{empresaId}/impressao")]
public class ImpressaoController(IImpressaoService service) : ControllerBase
{
    /// <summary>
    /// status is a literal segment, and ASP.NET routing ranks literals above parameters, so GET
    /// .../impressao/status never matches the {id} action below.
    /// </summary>
    [HttpGet("status")]
    public Task<List<ImpressaoStatusResponse>> GetUltimosStatus([FromQuery] bool? sucesso) => service.GetUltimosStatus(sucesso);

    [HttpGet("{id}")]
    public Task<ImpressaoStatusResponse> Get(Guid id) => service.Get(id);

    /// <summary>
    /// The text filters default to empty strings, not null, so the service gets "" for any filter
    /// left out. The dates and status default to null.
    /// </summary>
    [HttpGet]
    public Task<List<ImpressaoStatusResponse>> GetComFiltros([FromQuery] DateTime? dataInicial, [FromQuery] DateTime? dataFinal,
        [FromQuery] string externalCode = "", [FromQuery] string equipamento = "", [FromQuery] string tipo = "",
        [FromQuery] TpStatusImpressaoEnum? status = null)
        => service.GetComFiltros(dataInicial, dataFinal, externalCode, equipamento, tipo, status);

    [HttpPost("{id}/reimprimir")]
    public Task ReImprimir(Guid id) => service.ReImprimir(id);

    [HttpPost("{id}/ignorar")]
    public Task Ignorar(Guid id) => service.Ignorar(id);

    /// <summary>
    /// The request time is taken here as local DateTime.Now. It is handed to the service together
    /// with the print data and the target printer taken from the body.
    /// </summary>
    [HttpPost]
    public Task Imprimir([FromBody] ImpressaoManualRequest value) => service.Imprimir(value.DadosImpressao, value.Equipamento, DateTime.Now);
}
