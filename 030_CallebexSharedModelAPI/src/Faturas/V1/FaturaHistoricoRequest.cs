/*
 * Adds optional Valor and DInserido to PaginacaoRequest; a null leaves either one unset.
 */
using System;
using Callebex.Shared.Model.API.Shared;

namespace Callebex.Shared.Model.API.Faturas.V1
{
    public class FaturaHistoricoRequest : PaginacaoRequest
    {
        public decimal? Valor { get; set; }
        public DateTime? DInserido { get; set; }
    }
}
