/*
 * Stores one print job, tied to its target device by EquipamentoId, with external references and
 * send and receive times.
 */
using System;
using Callebex.Shared.Model.Entity.Models;

namespace Callebex.Impressor.Domain.Entity
{
    public class ImpressaoEntity : DefaultEntityEmpresaModel
    {
        public Guid EquipamentoId { get; set; }
        public string Referencia { get; set; }
        public string Impressao { get; set; }
        public string TipoImpressao { get; set; }
        public string ExternalCode { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// Nullable, unlike the device's own copy count, so a job may leave its count unset.
        /// </summary>
        public int? QuantidadeVias { get; set; }
        public DateTime SentAt { get; set; }
        public DateTime RecievedAt { get; set; }

        public virtual EquipamentoEntity Equipamento { get; set; }
    }
}
