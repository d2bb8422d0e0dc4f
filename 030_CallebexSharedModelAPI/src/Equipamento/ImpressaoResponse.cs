/*
 * Returns a print record. It shares Impressao, the optional fields and EquipamentoId with
 * ImpressaoRequest, has no Referencia or Base64, and adds Id, EmpresaId and a nested
 * EquipamentoDTO.
 */
using System;

namespace Callebex.Shared.Model.API.Equipamento
{
    public class ImpressaoResponse 
    {
        public Guid Id { get; set; }

        public Guid EmpresaId { get; set; }

        public string Impressao { get; set; }

        public string? ExternalCode { get; set; }

        public string? ExternalId { get; set; }

        public string? TipoImpressao { get; set; }

        public int? QuantidadeVias { get; set; }

        public Guid EquipamentoId { get; set; }

        public EquipamentoDTO Equipamento { get; set; }
    }
   
}
