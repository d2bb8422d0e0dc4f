/*
 * Invoice view for open billing, carrying ids, dates, amounts, boleto, PIX and payment links, and
 * payer and beneficiary identities with their contact info. The stored status lives in SituacaoBD,
 * which is hidden from JSON. The exposed Situacao is derived from it on every read, so the output
 * follows the current date rather than the stored row.
 */
using Callebex.Licenciamento.Models.PessoaInfo;
using Callebex.Licenciamento.Shared.Enums;
using System;
using System.Text.Json.Serialization;

namespace Callebex.Licenciamento.Models.Models.Fatura
{
    public class FaturaEmAbertoResponse
    {
        public Guid Id { get; set; }
        public Guid? ContratoId { get; set; }
        public Guid? FaturaPaiId { get; set; }
        public Guid? SistemaId { get; set; }
        public string SistemaDescricao { get; set; }
        public decimal? PercDescontoAntecipacao { get; set; }
        public int NossoNumero { get; set; }

        /// <summary>
        /// Status as stored; [JsonIgnore] keeps it out of System.Text.Json output, so clients see
        /// only the derived Situacao.
        /// </summary>
        [JsonIgnore]
        public FaturaSituacaoEnum SituacaoBD { get; set; }

        /// <summary>
        /// Returns Atraso only when a Fechada invoice's due date is before today. For example, a
        /// Fechada invoice due yesterday gives Atraso, one due today stays Fechada, and an overdue
        /// Aberta invoice stays Aberta. As a get-only property it is not bound when JSON is read
        /// back.
        /// </summary>
        public FaturaSituacaoEnum Situacao { get { if (DataVencimento < DateTime.Today && SituacaoBD == FaturaSituacaoEnum.Fechada) return FaturaSituacaoEnum.Atraso; return SituacaoBD; } }

        public TipoFaturaEnum TipoFatura { get; set; }

        public DateTime DataEmissao { get; set; }

        public DateTime DataVencimento { get; set; }

        public DateTime? DataRegistro { get; set; }

        public DateTime? DataPagamento { get; set; }

        public DateTime? DataCancelamento { get; set; }

        public string Descricao { get; set; }

        public decimal Encargo { get; set; }

        public decimal MultaJuros { get; set; }

        public decimal Valor { get; set; }

        public decimal ValorPago { get; set; }

        public decimal? ValorCusto { get; set; }

        public string BoletoNumero { get; set; }

        public string BoletoUrl { get; set; }
        
        public string BoletoCodigo { get; set; }

        public string PixCodigo { get; set; }

        public string PagamentoUrl { get; set; }

        public Guid? FormaPagamentoId { get; set; }

        public string FormaPagamentoDescricao { get; set; }

        public Guid PagadorId { get; set; }

        public string PagadorCpfCnpj { get; set; }

        public string PagadorNome { get; set; }

        public PessoaInfoDto PagadorInfo { get; set; }

        public Guid BeneficiarioId { get; set; }

        public string BeneficiarioCpfCnpj { get; set; }

        public string BeneficiarioNome { get; set; }

        public PessoaInfoDto BeneficiarioInfo { get; set; }

        public int CompetenciaAnoMes { get; set; }

    }
}
