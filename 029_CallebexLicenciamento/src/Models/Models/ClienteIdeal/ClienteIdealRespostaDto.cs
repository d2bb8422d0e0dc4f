/*
 * Answer option with points and an active flag, whose nullable ids can link it to another question
 * and answer it depends on.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.ClienteIdeal
{
    public class ClienteIdealRespostaDto
    {
        public Guid Id { get; set; }
        public Guid? PerguntaIdDependente { get; set; }
        public Guid? RespostaIdDependente { get; set; }
        public string Resposta { get; set; }
        public int Pontos { get; set; }
        public bool Ativo { get; set; }
    }
}
