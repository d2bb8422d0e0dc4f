using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Equipamento;

namespace Callebex.Shared.Model.API.Pedidos.V1.Processo
{
    /// <summary>
    /// Status comes wrapped in CallebexEnumSerializeDTO, whereas ProcessoProducao is a plain int on
    /// the wire.
    /// </summary>
    public class ProcessoResponse
    {
        public Guid? Id { get; set; }
        public string Descricao { get; set; }
        /// <summary>
        /// Only this property declares its accessors as set before get, which changes nothing about
        /// serialization.
        /// </summary>
        public List<EquipamentoDTO> Equipamentos { set; get; }
        public int ProcessoProducao { get; set; }
        public CallebexEnumSerializeDTO<TipoStatusProcessoEnum> Status { get; set; }
    }
}
