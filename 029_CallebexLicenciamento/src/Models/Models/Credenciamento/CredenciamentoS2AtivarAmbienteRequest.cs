/*
 * Environment settings for an S2 activation: a transaction type and a financial institution, both
 * enums from a shared model library.
 */
using SolmeRia.Shared.Model;
using SolmeRia.Shared.Model.Enum;

namespace Callebex.Licenciamento.Models.Models.Credenciamento
{
    public class CredenciamentoS2AtivarAmbienteRequest
    {
        public TransacaoEnum TipoTransacao { get; set; }

        public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
    }
}
