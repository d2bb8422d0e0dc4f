/*
 * Carries three optional ids that set the scope of a contract status consolidation; any of them
 * may be null.
 */
using System;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoConsolidarStatusRequest
    {
        public Guid? ContratoId { get; set; }
        public Guid? RevendaId { get; set; }
        public Guid? VendedorId { get; set; }
        public ContratoConsolidarStatusRequest(){}
    }
}
