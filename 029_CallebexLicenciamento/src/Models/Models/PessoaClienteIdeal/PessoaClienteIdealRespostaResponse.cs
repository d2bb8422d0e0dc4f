/*
 * A chosen answer with the question and answer text resolved, plus the points earned and the
 * maximum points available.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.PessoaClienteIdeal
{
    public class PessoaClienteIdealRespostaResponse
    {
        public Guid PessoaId { get; set; }
        public Guid PerguntaId { get; set; }
        public string Pergunta { get; set; }
        public Guid RespostaId { get; set; }
        public string Resposta { get; set; }
        public int Pontos { get; set; }
        public int MaxPontos { get; set; }
    }
}
