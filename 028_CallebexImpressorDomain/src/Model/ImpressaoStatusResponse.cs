/*
 * Defines the four possible print outcomes and a response that combines device, job, status, log
 * and timestamps.
 */
using System;

namespace Callebex.Impressor.Domain.Model
{
    /// <summary>
    /// Values are set explicitly, so stored or serialized numbers keep the same meaning if members
    /// are reordered.
    /// </summary>
    public enum TpStatusImpressaoEnum
    {
        Sucesso = 0,
        Erro = 1,
        Expirado = 2,
        Ignorado = 3
    }

    public class ImpressaoStatusResponse
    {
        public EquipamentoImpressorDTO Equipamento { get; set; }
        public ImpressaoDTO Impressao { get; set; }
        public TpStatusImpressaoEnum? Status { get; set; }
        public string Log { get; set; }
        public DateTime DataRecebimento { get; set; }
        public DateTime DataCriacao { get; set; }
        public DateTime? DataProcessamento { get; set; }
    }
}
