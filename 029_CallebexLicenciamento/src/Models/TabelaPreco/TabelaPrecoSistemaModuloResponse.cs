/*
 * Output price row for a module. It has the same nullable value, percentage and cost members as
 * SistemaTabelaPrecosModulosDetalhadoResponse, plus the table id and the full module as a
 * SistemaModuloResponse.
 */
using System;
using Callebex.Licenciamento.Models.Sistema;

namespace Callebex.Licenciamento.Models.TabelaPreco
{
    public class TabelaPrecoSistemaModuloResponse
    {
        public Guid? Id { get; set; }
        public decimal? Valor { get; set; }
        public decimal? PercAdicional { get; set; }
        public decimal? ValorCusto { get; set; }
        public decimal? ValorCustoOriginal { get; set; }
        public decimal? PercAdicionalCusto { get; set; }
        public Guid? TabelaPrecoId { get; set; }
        public SistemaModuloResponse Modulo { get; set; }
    }
}
