/*
 * One ideal-customer question as sent by a client, with detail text, internal and active flags,
 * and answer options that carry points.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.ClienteIdeal
{
    public class ClienteIdealPerguntaRequest
    {
        public Guid Id { get; set; }
        public string Pergunta { get; set; }
        public string Detalhe { get; set; }
        public bool Interna { get; set; }
        public bool Ativo { get; set; }

        public List<ClienteIdealRespostaDto> Respostas { get; set; }
    }
}
