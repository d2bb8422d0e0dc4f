/*
 * Paged request for one company's bank accounts. ASP.NET Core binds EmpresaId from the route
 * rather than the query or body.
 */
using System;
using Callebex.Shared.Base.Paginacao;
using Microsoft.AspNetCore.Mvc;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1
{
    public class EmpresaContaBancariaRequest : PaginacaoRequest
    {
        [NotEmpty]
        [FromRoute]
        public Guid EmpresaId { get; set; }
    }
}
