using System.Collections.Generic;
using Callebex.Shared.Model.API.Setores.V2.Setor;
using Callebex.Shared.Model.API.Setores.V2.Salao;

namespace Callebex.Impressor.Domain.Model
{
    public class SetoresEquipamentosResponse
    {
        /// <summary>
        /// Bundles a sector, its hall and the printer devices attached to them in one response.
        /// </summary>
        public SetorDTO Setor { get; set; }
        public SalaoResponse Salao { get; set; }
        public List<EquipamentoImpressorDTO> Equipamentos { get; set; }
    }
}
