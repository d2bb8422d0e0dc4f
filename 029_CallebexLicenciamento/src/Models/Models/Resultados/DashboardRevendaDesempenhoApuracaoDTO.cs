/*
 * Performance assessment row for a reseller in one assessment year-month: curve label, average and
 * accumulated points, CNPJ and terminal changes and balances, discounts, first and last invoice
 * values with growth, contract total and activity span.
 */
using System;

namespace Callebex.Licenciamento.Models.Models.Resultados
{
    public class DashboardRevendaDesempenhoApuracaoDTO
    {
        public int ApuracaoAnoMes { get; set; }
        public string Gerente { get; set; }
        public string Revenda { get; set; }
        public string Curva { get; set; }
        public int PontosMedia { get; set; }
        public int PontosAcumulado { get; set; }
        public int CnpjAdicionados { get; set; }
        public int CnpjDesativados { get; set; }
        public int CNPJSaldo { get; set; }
        public decimal Desconto { get; set; }
        public decimal DescontoAtual { get; set; }
        public int AvaliarDesempenhoRevenda { get; set; }
        public int TerminaisAdicionados { get; set; }
        public int TerminaisDesativados { get; set; }
        public int TerminaisSaldo { get; set; }
        public decimal FaturaInicial { get; set; }
        public decimal FaturaUltima { get; set; }
        public decimal FaturaCrescimento { get; set; }
        public decimal TotalContrato { get; set; }
        /// <summary>
        /// DataPrimeiroPagamento is a nullable int rather than a DateTime, and MesesAtivos is
        /// nullable too, so either can be absent.
        /// </summary>
        public int? DataPrimeiroPagamento { get; set; }
        public int? MesesAtivos { get; set; }
        public Guid? GerenteId { get; set; }
        public Guid? RevendaId { get; set; }
    }
}
