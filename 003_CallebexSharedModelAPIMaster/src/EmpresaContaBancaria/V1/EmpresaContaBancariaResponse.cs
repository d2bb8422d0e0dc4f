/*
 * Paged result of EmpresaContaBancariaDto items for a company's account listing.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.EmpresaContaBancaria.V1
{
    public class EmpresaContaBancariaResponse : PaginacaoResult<EmpresaContaBancariaDto>
    {        
    }
}
