/*
 * Records one interaction on a referral: the responsible person, the interaction type, a
 * description and when it happened.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Indicacao
{
    public class IndicacaoInteracaoRequest
    {
        public Guid Id { get; set; }
        public Guid IndicacaoId { get; set; }
        public Guid ResponsavelId { get; set; }
        public StatusIndicacaoInteracaoEnum TipoInteracao { get; set; }
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }

    }
}
