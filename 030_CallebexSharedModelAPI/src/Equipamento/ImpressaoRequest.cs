/*
 * Carries a print request for one equipment, chosen by EquipamentoId. ExternalCode, ExternalId,
 * TipoImpressao and QuantidadeVias are nullable and may be omitted; QuantidadeVias is a plain int
 * on EquipamentoDTO.
 */
using System;

namespace Callebex.Shared.Model.API.Equipamento
{
	public class ImpressaoRequest 
	{
	    public string Referencia { get; set; }
	    
	    public string Impressao { get; set; }

		public bool Base64 { get; set; }

	    public string? ExternalCode { get; set; }

	    public string? ExternalId { get; set; }

	    public string? TipoImpressao { get; set; }

	    public int? QuantidadeVias { get; set; }
	    
	    public Guid EquipamentoId { get; set; }
	}


}
