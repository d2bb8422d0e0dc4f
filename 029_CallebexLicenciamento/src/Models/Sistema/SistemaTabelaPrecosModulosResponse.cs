/*
 * Shapes price tables from a system's side. Each table, by id and name, lists per-module prices,
 * and each SistemaTabelaPrecosModulosDetalhadoResponse pairs a module with nullable value, extra
 * percentage and cost figures.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Licenciamento.Models.Sistema
{
    public class SistemaTabelaPrecosModulosResponse
    {
        public Guid TabelaPrecoId { get; set; }
        public string Nome { get; set; }
        public List<SistemaTabelaPrecosModulosDetalhadoResponse> PrecoModulos { get; set; }
    }

    public class SistemaTabelaPrecosModulosDetalhadoResponse
    {
        /// <summary>
        /// Every member except Modulo is nullable, so a module may be listed with no price values
        /// set.
        /// </summary>
        public Guid? Id { get; set; }
        public decimal? Valor { get; set; }
        public decimal? PercAdicional { get; set; }
        public decimal? ValorCusto { get; set; }
        public decimal? ValorCustoOriginal { get; set; }
        public decimal? PercAdicionalCusto { get; set; }

        public SistemaModuloResponse Modulo { get; set; }
    }
}
