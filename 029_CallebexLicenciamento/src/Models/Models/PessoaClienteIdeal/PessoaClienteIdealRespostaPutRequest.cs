/*
 * Body that replaces a person's ideal-customer answers as one list in a single call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.PessoaClienteIdeal
{
    public class PessoaClienteIdealRespostaPutRequest
    {
        public List<PessoaClienteIdealRespostaRequest> Respostas { get; set; }
    }
}
