/*
 * Describes a batch recalculation: optional revenda and vendedor filters, a window of contract
 * adhesion dates and three flags. The flags choose whether open commission, closed invoices and
 * the open invoice are recalculated.
 */
using System;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoRecalcularVariosRequest
    {
        public Guid? RevendaId { get; set; }
        public Guid? VendedorId { get; set; }
        public bool RecalcularComissaoAberta { get; set; }
        public bool RecalcularFaturasFechadas { get; set; }
        public bool RecalcularFaturaAberta { get; set; }
        public DateTime? DataAdesaoMaximaContrato { get; set; }
        public DateTime? DataAdesaoMinimaContrato { get; set; }
        public ContratoRecalcularVariosRequest()
        {
            
        }
    }
}
