/*
 * Reports the state of a contracted plan: billing day and type, adhesion date, last invoice and
 * expiry dates, status, billing notices and a count of invoices.
 */
namespace Callebex.Shared.Model.API.Plano.V1;

public class PlanoContratadoResponse
{
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public int MelhorDia { get; set; }
        public TipoFaturamentoEnum TpFatura { get; set; }
        /// <summary>
        /// DUltimaFatura and DExpiracao are nullable, unlike DAdesao, so readers must handle absent
        /// values.
        /// </summary>
        public DateTime? DUltimaFatura { get; set; }
        public DateTime? DExpiracao { get; set; }
        public DateTime DAdesao { get; set; }
        public TipoStatusContratoEnum Status { get; set; }
        public string? AvisoCobrancaRepresentante { get; set; }
        public string? AvisoCobranca { get; set; }
        public string? LinkCobranca { get; set; }
        public int Faturas30Dias { get; set; }
}
