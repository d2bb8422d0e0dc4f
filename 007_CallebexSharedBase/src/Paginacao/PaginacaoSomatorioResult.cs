/*
 * Adds a string-keyed map of decimal totals to the paged result it inherits from PaginacaoResult;
 * the empty constructor leaves Somatorios null.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Base.Paginacao
{
    public class PaginacaoSomatorioResult<T> : PaginacaoResult<T>
    {
        public Dictionary<string, decimal> Somatorios { get; set; }
        public PaginacaoSomatorioResult()
        {
        }
    }
}
