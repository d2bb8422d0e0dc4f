/*
 * Invoice as returned to clients, bundling its dates, amounts, boleto and Pix payment data, payer,
 * beneficiary and system, and nested child invoices, available payment methods and history. The
 * stored state is hidden from JSON. Clients see only Situacao, which is derived from that state
 * and the due date each time it is read.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Callebex.Licenciamento.Models.FormaPagamento;
using Callebex.Licenciamento.Models.Pessoa;
using Callebex.Licenciamento.Models.Sistema;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class FaturaResponse
    {
        public Guid Id { get; set; }
        public Guid? ContratoId { get; set; }
        public Guid? FaturaPaiId { get; set; }
        public int NossoNumero { get; set; }

        /// <summary>
        /// Stored state; System.Text.Json skips it, so it only feeds the Situacao getter.
        /// </summary>
        [JsonIgnore]
        public FaturaSituacaoEnum SituacaoBD { get; set; }

        public FaturaSituacaoEnum Situacao
        {
            get
            {
                // Strict comparison with today's local date at midnight: due yesterday and Fechada
                // gives Atraso, but due today stays Fechada. The same invoice can therefore read
                // differently on different days, and any other stored state, BonificadaRevenda
                // included, passes through unchanged.
                if (DataVencimento < DateTime.Today && SituacaoBD == FaturaSituacaoEnum.Fechada)
                {
                    return FaturaSituacaoEnum.Atraso;
                }
                else
                {
                    return SituacaoBD;
                }
            }
        }
        public TipoFaturaEnum TipoFatura { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime? DataRegistro { get; set; }
        public DateTime? DataPagamento { get; set; }
        public DateTime? DataSincronizacaoERP { get; set; }
        public string Descricao { get; set; }

        public decimal Encargo { get; set; }

        public decimal MultaJuros { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        /// <summary>
        /// Nullable pois pode não existir no caso da fatura ser de um revendedor e não exister cliente final
        /// </summary>
        public decimal? ValorCusto { get; set; }
        public string BoletoNumero { get; set; }
        public string BoletoUrl { get; set; }
        public string BoletoCodigo { get; set; }
        public string PixCodigo { get; set; }
        public int CompetenciaAnoMes { get; set; }
        public string PagamentoUrl { get; set; }

        //Objetos estrangeiros
        public FormaPagamentoFaturaResponse FormaPagamento { get; set; }
        public PessoaResponse Pagador { get; set; }
        public PessoaResponse Beneficiario { get; set; }
        public SistemaResponse Sistema { get; set; }
        /// <summary>
        /// Child invoices use FaturaFilhaResponse, whose own Situacao getter also turns
        /// BonificadaRevenda into Bonificada.
        /// </summary>
        public ICollection<FaturaFilhaResponse> FaturasFilhas { get; set; }
        public ICollection<FormaPagamentoFaturaResponse> FormasPagamentosDisponiveis { get; set; }
        public ICollection<FaturaHistoricoResponse> Historico { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public DateTime? DataBonificacao { get; set; }
        public DateTime? DhExpiracaoPix { get; set; }
    }

}
