/*
 * Routes printer management requests to IEquipamentoService. The route template carries
 * {empresaId}, but no action binds it as a parameter, so the service never receives the company id
 * from these calls.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Impressora;
using Microsoft.AspNetCore.Mvc;

namespace Callebex.Impressor.Apis.Controllers;

[ApiController]
[Route("api/v1/empresa/{empresaId}/equipamento")]
public class EquipamentoController(IEquipamentoService service) : ControllerBase
{
    /// <summary>
    /// ativo comes from the query string. When it is left out, it reaches the service as null
    /// rather than false.
    /// </summary>
    [HttpGet]
    public Task<List<EquipamentoImpressorDTO>> Get([FromQuery] bool? ativo) => service.GetEquipamento(ativo);

    [HttpGet("{equipamentoId}")]
    public Task<EquipamentoImpressorDTO> Get(Guid equipamentoId) => service.GetEquipamento(equipamentoId);

    [HttpPost]
    public Task<EquipamentoImpressorDTO> Post([FromBody] EquipamentoImpressorDTO value) => service.PostEquipamento(value);

    /// <summary>
    /// Put replaces the whole record from the body, while status changes below use their own route
    /// and the smaller EquipamentoStatusRequest body.
    /// </summary>
    [HttpPut("{equipamentoId}")]
    public Task Put(Guid equipamentoId, [FromBody] EquipamentoImpressorDTO value) => service.PutEquipamento(equipamentoId, value);

    [HttpPut("{equipamentoId}/status")]
    public Task Status(Guid equipamentoId, [FromBody] EquipamentoStatusRequest value) => service.StatusEquipamento(equipamentoId, value);

    [HttpPost("{equipamentoId}/teste")]
    public Task Teste(Guid equipamentoId) => service.ImprimirTeste(equipamentoId);

    /// <summary>
    /// consulta is a literal segment with no equipment id, so this call is not tied to any one
    /// printer.
    /// </summary>
    [HttpPost("consulta")]
    public Task ForcarConsulta() => service.ForcarConsulta();
}
