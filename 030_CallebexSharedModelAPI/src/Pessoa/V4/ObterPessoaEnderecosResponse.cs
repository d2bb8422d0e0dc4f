/*
 * List of addresses that Newtonsoft writes as a plain JSON array of PessoaEnderecoDto.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class ObterPessoaEnderecosResponse : List<PessoaEnderecoDto> { }
}
