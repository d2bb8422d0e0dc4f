/*
 * Lists the company's sectors through ISetoresService. The route's {empresaId} is not bound, so
 * the service receives no company id from it.
 */
using Callebex.Impressor.Domain.Model;
using Callebex.Impressor.Service.Services.Setores;
using Microsoft.AspNetCore.Mvc;

namespace Callebex.Impressor.Apis.Controllers;

[ApiController]
[Route("api/v1/empresa/{empresaId}/setor")]
public class SetoresController(ISetoresService service) : ControllerBase
{
    [HttpGet]
    public Task<List<SetoresEquipamentosResponse>> Get() => service.GetSetores();
}
