/*
 * Paged result inheriting PaginacaoResult, with V4 PessoaDto as its entry type.
 */
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class ObterPessoasResponse : PaginacaoResult<PessoaDto> { }
}
