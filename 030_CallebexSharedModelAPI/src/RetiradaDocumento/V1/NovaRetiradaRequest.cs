/*
 * Holds optional filters: a list of ModEnum values, a list of EnumTransmissaoStatus values and an
 * optional DInicial to DFinal date range.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class NovaRetiradaRequest
    {
        #region PROPERTIES
        public List<ModEnum>? Mod { get; set; }
        public List<EnumTransmissaoStatus>? Status { get; set; }
        public DateTime? DInicial { get; set; }
        public DateTime? DFinal { get; set; }
        #endregion
    }
}
