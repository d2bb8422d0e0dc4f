/*
 * Flat row of invoice data for spreadsheet export, adding seller, manager and adhesion-date
 * columns that the open-invoice view lacks. Every member is a settable scalar, so nothing is
 * derived here and the export gets exactly what the caller fills in.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Models.Fatura
{
    public class FaturaExcelResponse
    {
        public string PagadorCpfCnpj { get; set; }
        public string PagadorNome { get; set; }
        public string SistemaDescricao { get; set; }
        public string BeneficiarioNome { get; set; }
        public string VendedorNome { get; set; }
        public int CompetenciaAnoMes { get; set; }
        public decimal? ValorCusto { get; set; }
        public DateTime DataVencimento { get; set; }
        public TipoFaturaEnum TipoFatura { get; set; }
        /// <summary>
        /// A plain stored value: unlike the open-invoice view, nothing here turns an overdue
        /// Fechada invoice into Atraso.
        /// </summary>
        public FaturaSituacaoEnum Situacao { get; set; }
        public DateTime? DataAdesao { get; set; }
        public decimal? PercDescontoAntecipacao { get; set; }
        public int NossoNumero { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime? DataRegistro { get; set; }
        public DateTime? DataPagamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public string Descricao { get; set; }
        public decimal Encargo { get; set; }
        public decimal MultaJuros { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        public string FormaPagamentoDescricao { get; set; }
        public string BeneficiarioCpfCnpj { get; set; }
        public string GerenteNome { get; set; }

    }
}
