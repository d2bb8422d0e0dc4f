/*
 * Holds a summary row that pairs a company and an equipment with the equipment's description, a
 * count, and the newest and oldest timestamps.
 */
using System;

namespace Callebex.Shared.Model.API.Equipamento
{
    public class ImpressaoResumoResponse
    {
        public Guid EmpresaId { get; set; }

        public Guid EquipamentoId { get; set; }

        public string EquipamentoDescricao { get; set; }

        public int Qtde { get; set; }

        public DateTime MaisRecente { get; set; }

        public DateTime MaisAntigo { get; set; }
    }
}
