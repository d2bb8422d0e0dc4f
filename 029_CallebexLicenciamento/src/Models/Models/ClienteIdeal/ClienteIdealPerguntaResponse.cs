/*
 * A question as returned to clients, mirroring the request shape and adding MaxPontos, a
 * per-question points figure kept alongside the answer list.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Models.ClienteIdeal
{
    public class ClienteIdealPerguntaResponse
    {
        public Guid Id { get; set; }
        public string Pergunta { get; set; }
        public string Detalhe { get; set; }
        public bool Interna { get; set; }
        public bool Ativo { get; set; }

        public List<ClienteIdealRespostaDto> Respostas { get; set; }
        
        public int MaxPontos { get; set; }
    }
}
