/*
 * Bundles what a contract form needs in one response: the reseller charging type, the system price
 * table, summarised payment forms, the plans and summarised environments.
 */
using System.Collections.Generic;
using Callebex.Licenciamento.Models.FormaPagamento;
using Callebex.Licenciamento.Models.Models.SistemaAmbiente;
using Callebex.Licenciamento.Models.Plano;
using Callebex.Licenciamento.Models.Sistema;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Models.Contrato
{
    public class DadosContratoResponse
    {
        /// <summary>
        /// Nullable, so the response can leave the reseller charging type unset.
        /// </summary>
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }

        public SistemaTabelaPrecoResponse Precos { get; set; }

        public List<FormaPagamentoResumidoResponse> Pagamentos { get; set; }

        public List<PlanoResponse> Planos { get; set; }

        public List<SistemaAmbienteResumoResponse> Ambientes { get; set; } 
    }
}
