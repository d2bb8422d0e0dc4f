/*
 * List of bank accounts that Newtonsoft writes as a plain JSON array of PessoaContaBancariaDto.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class ObterPessoaContasBancariasResponse : List<PessoaContaBancariaDto> { }
}
