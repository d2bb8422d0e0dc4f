/*
 * Binds a paged listing request for configurations: EmpresaId and ContaBancariaId come from route
 * values, and paging fields come from PaginacaoRequest.
 */
using Microsoft.AspNetCore.Mvc;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.ContaBancariaConfiguracao.V1;

public class ContaBancariaConfiguracaoRequest : PaginacaoRequest
{
    [NotEmpty]
    [FromRoute]
    public Guid EmpresaId { get; set; }

    [NotEmpty]
    [FromRoute]
    public Guid ContaBancariaId { get; set; }
}
