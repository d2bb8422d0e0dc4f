/*
 * Referral as returned. The responsible person, client, referrer and system come as summary
 * objects, alongside contact and free-text notes, estimated revenue, both ratings with their
 * reasons, and optional dates for last return, finalization, validation and limit.
 */
using System;
using Callebex.Licenciamento.Models.Pessoa;
using Callebex.Licenciamento.Models.Sistema;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Indicacao
{
    public class IndicacaoResponse
    {
        public Guid Id { get; set; }
        public PessoaResumoResponse Responsavel { get; set; }
        public PessoaResumoResponse Cliente { get; set; }
        public PessoaResumoResponse Indicador { get; set; }
        public SistemaResumoResponse Sistema { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// NivelDeInteresse and the two ratings are plain ints here, although IndicacaoPutRequest
        /// accepts null for them.
        /// </summary>
        public int NivelDeInteresse { get; set; }
        public string Instrucao { get; set; }
        public string Contato { get; set; }
        public string ObservacaoFinalizacao { get; set; }
        public decimal FaturamentoEstimado { get; set; }
        /// <summary>
        /// Status shares its enum with the interaction type in IndicacaoInteracaoResponse, while
        /// StatusGeral uses StatusIndicacaoEnum.
        /// </summary>
        public StatusIndicacaoInteracaoEnum Status { get; set; }
        public StatusIndicacaoEnum StatusGeral { get; set; }
        public int AvaliacaoIndicador { get; set; }
        public string MotivoAvaliacaoIndicador { get; set; }
        public int AvaliacaoResponsavel { get; set; }
        public string MotivoAvaliacaoResponsavel { get; set; }
        public DateTime? DataUltimoRetorno { get; set; }
        public DateTime? DataFinalizacao { get; set; }
        public DateTime? DataValidacao { get; set; }
        public DateTime? DataLimite { get; set; }
    }
}
