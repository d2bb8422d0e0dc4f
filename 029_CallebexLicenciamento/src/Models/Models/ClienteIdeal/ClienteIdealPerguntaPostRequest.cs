/*
 * Body for posting ideal-customer questions in bulk, where each entry carries its own answer list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Licenciamento.Models.Models.ClienteIdeal
{
    public class ClienteIdealPerguntaPostRequest
    {
        public List<ClienteIdealPerguntaRequest> Perguntas { get; set; }
    }
}
