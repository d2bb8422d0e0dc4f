/*
 * Returns one contracted module with its original and final values, additional percentage,
 * quantity bounds and optional cost figures. It also holds the calculation type, the control type
 * and the module, contract and row ids.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Contrato
{
    public class ContratoModuloResponse
    {
        public int Codigo { get; set; }
        public string Nome { get; set; }
        public decimal ValorOriginal { get; set; }
        public int QuantidadeContratada { get; set; }
        public decimal ValorFinal { get; set; }
        public decimal PercAdicional { get; set; }
        public decimal QuantidadeMinima { get; set; }
        public decimal QuantidadeMaxima { get; set; }
        public decimal QuantidadePadrao { get; set; }
        /// <summary>
        /// The three cost fields are nullable, so a module can come back without cost data; the
        /// sale values are non-nullable and default to zero.
        /// </summary>
        public decimal? ValorCustoOriginal { get; set; }
        public decimal? ValorCusto { get; set; }
        public decimal? PercAdicionalCusto { get; set; }
        public EnumTipoCalculo TipoCalculo { get; set; }
        public string CodModuloBaseCalculo { get; set; }
        public TipoControleModuloEnum TipoControle { get; set; }
        public Guid ModuloId { get; set; }
        public Guid ContratoId { get; set; }
        public Guid Id { get; set; }
        public ContratoModuloResponse()
        {
            
        }
    }
}
