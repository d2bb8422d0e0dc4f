/*
 * Contract-level detail behind a reseller performance assessment, keyed by assessment and
 * reference year-months, with client, system, contract value, CNPJ count and contracted terminals.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Resultados
{
    public class DashboardRevendaDesempenhoDetalhadoDTO
    {
        public int ApuracaoAnoMes { get; set; }
        public int AnoMes { get; set; }
        public string Tipo { get; set; }
        public Guid ContratoId { get; set; }
        public string Gerente { get; set; }
        public Guid GerenteId { get; set; }
        public string Revenda { get; set; }
        public Guid RevendaId { get; set; }

        public string TipoFaturamento { get; set; }
        public string ClienteCpfCnpj { get; set; }
        public string Cliente { get; set; }
        public Guid ClienteId { get; set; }
        public decimal ValorContrato { get; set; }
        public string Sistema { get; set; }

        public int TotalCNPJ { get; set; }

        public int TerminaisContratados { get; set; }

        /// <summary>
        /// Ativo is text rather than a bool, so callers must compare string values.
        /// </summary>
        public string Ativo { get; set; }
    }
}
