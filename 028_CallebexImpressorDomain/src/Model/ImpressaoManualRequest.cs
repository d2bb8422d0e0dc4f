/*
 * Pairs print data with an EquipamentoDTO from the shared API models for a manual print.
 */
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Impressor.Domain.Model
{
    public class ImpressaoManualRequest
    {
        public ImpressaoDTO DadosImpressao { get; set; }
        public EquipamentoDTO Equipamento { get; set; }
    }
}
