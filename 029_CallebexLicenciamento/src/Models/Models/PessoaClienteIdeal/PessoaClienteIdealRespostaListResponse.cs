/*
 * Answers a person gave to the ideal-customer questions, with a nullable score and maximum so both
 * can be absent.
 */
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Models.PessoaClienteIdeal
{
    public class PessoaClienteIdealRespostaListResponse
    {
        public List<PessoaClienteIdealRespostaResponse> Respostas { get; set; }
        public int? Pontos { get; set; }
        public int? MaxPontos { get; set; }
    }
}
