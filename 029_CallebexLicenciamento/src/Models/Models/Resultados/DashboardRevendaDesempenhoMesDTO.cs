/*
 * Monthly reseller performance: CNPJ and terminal additions, deactivations and balances, plus the
 * total paid. GerenteId and RevendaId are strings here, unlike the Guid ids in the sibling DTOs,
 * so joining them needs a conversion.
 */
namespace Callebex.Licenciamento.Models.Models.Resultados
{
    public class DashboardRevendaDesempenhoMesDTO
    {
        public int ApuracaoAnoMes { get; set; }
        public int AnoMes { get; set; }
        public string Gerente { get; set; }
        public string GerenteId { get; set; }
        public string Revenda { get; set; }
        public string RevendaId { get; set; }

        public int CNPJAdicionados { get; set; }
        public int TerminaisAdicionados { get; set; }

        public int CNPJDesativados { get; set; }
        public int TerminaisDesativados { get; set; }

        public int CNPJSaldo { get; set; }

        public int TerminaisSaldo { get; set; }

        public decimal TotalPago { get; set; }
    }
}
