/*
 * Records the outcome of one print job, linked by ImpressaoId, with an optional status, log text
 * and processing time.
 */
using System;
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Impressor.Domain.Entity
{
    public class ImpressaoStatusEntity : DefaultEntityEmpresaModel
    {
        public Guid ImpressaoId { get; set; }
        public TpStatusImpressaoEnum? Status { get; set; }
        public string Log { get; set; }
        public DateTime? DataProcessamento { get; set; }

        public ImpressaoEntity Impressao { get; set; }
    }
}
