/*
 * Paged list request for contracts, adding no fields to PaginacaoRequest.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.Contrato
{
    public class ContratoListRequest : PaginacaoRequest
    {   }
}
