/*
 * Returns a compact contract view: plan, billing day, billing type, last invoice, expiry and
 * adhesion dates, status, two billing notices, and the revenda's id, name, logo, document and
 * support phone.
 */
using System;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoSimplificadoResponse
    {
        public Guid Id { get; set; }
        public Guid PlanoId { get; set; }
        public int MelhorDia { get; set; }
        public TipoFaturamentoEnum TpFatura { get; set; }
        public DateTime? DUltimaFatura { get; set; }
        public DateTime? DExpiracao { get; set; }
        public DateTime DAdesao { get; set; }
        public TipoStatusContratoEnum Status { get; set; }
        public string? AvisoCobrancaRepresentante { get; set; }
        public string? AvisoCobranca { get; set; }
        public Guid RevendaId { get; set; }
        public string? RevendaNome { get; set; }
        public string? RevendaLogo { get; set; }
        public string? RevendaDocumento { get; set; }
        public string? RevendaTelefoneSuporte { get; set; }
        /// <summary>
        /// A plain int, matching the int TpCobranca field in DadosContratos.
        /// </summary>
        public int TpCobranca { get; set; }
        public ContratoSimplificadoResponse()
        {
            
        }
    }
}
