/*
 * Wraps the list of ideal-customer questions together with a single MaxPontos total for the whole
 * set.
 */
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Models.ClienteIdeal
{
    public class ClienteIdealPerguntaListResponse
    {
        public List<ClienteIdealPerguntaResponse> Perguntas { get; set; }
        public int MaxPontos { get; set; }
    }
}
