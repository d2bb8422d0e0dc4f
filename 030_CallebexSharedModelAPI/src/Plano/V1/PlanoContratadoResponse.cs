/*
 * Contracted plan state: billing day and type, adhesion, last-invoice and expiry dates, status,
 * billing notices and a 30-day invoice count.
 */
using System;

namespace Callebex.Shared.Model.API.Plano.V1
{
    public class PlanoContratadoResponse
    {
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public int MelhorDia { get; set; }
        public TipoFaturamentoEnum TpFatura { get; set; }
        /// <summary>
        /// DUltimaFatura and DExpiracao are nullable, while DAdesao always holds a value.
        /// </summary>
        public DateTime? DUltimaFatura { get; set; }
        public DateTime? DExpiracao { get; set; }
        public DateTime DAdesao { get; set; }
        public TipoStatusContratoEnum Status { get; set; }
        public string AvisoCobrancaRepresentante { get; set; }
        public string AvisoCobranca { get; set; }
        public string LinkCobranca { get; set; }
        public int Faturas30Dias { get; set; }
    }
}
