/*
 * Holds a paged invoice query with optional Valor, Status, DInicio and DFim. Status is nullable
 * yet carries the same EnumValidator as FaturaDto.Status.
 */
using System;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturasRequest : PaginacaoRequest
    {
        public decimal? Valor { get; set; }

        [EnumValidator(typeof(TipoStatusFaturaEnum))]
        public TipoStatusFaturaEnum? Status { get; set; }
        public DateTime? DInicio { get; set; }
        public DateTime? DFim { get; set; }
    }
}
