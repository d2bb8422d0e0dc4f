/*
 * Paged result inheriting PaginacaoResult, with V3 PessoaDto as its entry type.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Pessoa.V3
{
    public class ObterPessoasResponse
        : PaginacaoResult<PessoaDto>
    {
    }
}
