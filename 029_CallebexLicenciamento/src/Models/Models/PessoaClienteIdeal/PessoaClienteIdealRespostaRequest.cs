/*
 * One chosen answer, linking a person, a question and the selected answer by id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.PessoaClienteIdeal
{
    public class PessoaClienteIdealRespostaRequest
    {
        public Guid PessoaId { get; set; }
        public Guid PerguntaId { get; set; }
        public Guid RespostaId { get; set; }
    }
}
