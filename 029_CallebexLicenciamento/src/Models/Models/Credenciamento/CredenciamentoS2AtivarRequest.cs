/*
 * Activation request for a domain, where PessoaId is optional and DadosAmbiente nests the
 * environment settings.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Credenciamento
{
    public class CredenciamentoS2AtivarRequest
    {
        public Guid? PessoaId { get; set; }

        public string Dominio { get; set; }

        public CredenciamentoS2AtivarAmbienteRequest DadosAmbiente { get; set; }
    }
}
