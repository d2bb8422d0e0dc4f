/*
 * Update of a referral. The responsible person, referrer, system and plan are optional Ids, and
 * the interest level and both ratings can be null. Data and FaturamentoEstimado are non-nullable,
 * so they fall back to their type defaults when omitted.
 */
using System;

namespace Callebex.Licenciamento.Models.Indicacao
{
    public class IndicacaoPutRequest
    {
        public Guid Id { get; set; }
        public Guid? ResponsavelId { get; set; }
        public Guid? IndicadorId { get; set; }
        public Guid? SistemaId { get; set; }
        public Guid? PlanoId { get; set; }
        public DateTime Data { get; set; }

        public decimal FaturamentoEstimado { get; set; }

        public int? NivelDeInteresse { get; set; }

        public string Instrucao { get; set; }

        public int? AvaliacaoIndicador { get; set; }
        public string MotivoAvaliacaoIndicador { get; set; }

        public int? AvaliacaoResponsavel { get; set; }
        public string MotivoAvaliacaoResponsavel { get; set; }
    }
}
