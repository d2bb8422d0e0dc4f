/*
 * Transfer shape of a print job: the target device, content, type, external references and an
 * optional copy count.
 */
using System;

namespace Callebex.Impressor.Domain.Model
{
    public class ImpressaoDTO
    {
        public Guid Id { get; set; }
        public string Referencia { get; set; }
        public Guid EquipamentoId { get; set; }
        public string Impressao { get; set; }
        public string TipoImpressao { get; set; }
        public string ExternalCode { get; set; }
        public string ExternalId { get; set; }
        public int? QuantidadeVias { get; set; }
    }
}
