/*
 * Route-bound request for a paged listing of links for one company bank account; paging comes from
 * PaginacaoRequest.
 */
using Microsoft.AspNetCore.Mvc;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.ContaBancariaVinculo.V1;

public class ContaBancariaVinculoRequest : PaginacaoRequest
{
    [NotEmpty]
    [FromRoute]
    public Guid EmpresaId { get; set; }

    [NotEmpty]
    [FromRoute]
    public Guid ContaBancariaId { get; set; }
}
