/*
 * Adds optional operator and status filters to the inherited paging fields; both are nullable, so
 * either can be left unset.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class GetSessaoRequest : PaginacaoRequest
{
    public Guid? OperadorId { get; set; }
    public TipoStatusSessaoEnum? Status { get; set; }
}
