/*
 * Adds an optional DInicial to DFinal date range and one optional TipoStatusRetiradaEnum status to
 * the fields inherited from PaginacaoRequest.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.RetiradaDocumento.V1
{
    public class RetiradasRequest : PaginacaoRequest
    {
        #region PROPERTIES
        public DateTime? DInicial { get; set; }
        public DateTime? DFinal { get; set; }
        public TipoStatusRetiradaEnum? Status { get; set; }
        #endregion
    }
}
