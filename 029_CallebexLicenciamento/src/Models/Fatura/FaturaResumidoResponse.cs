using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Callebex.Licenciamento.Models.FormaPagamento;
using Callebex.Licenciamento.Shared.Enums;


namespace Callebex.Licenciamento.Models.Fatura
{
    /// <summary>
    /// Summary view of an invoice. The exposed Situacao is derived from the stored one, so the two
    /// can differ for overdue invoices.
    /// </summary>
    public class FaturaResumidoResponse
    {
        /// <summary>
        /// Chave da fatura
        /// <br/>
        /// f1_chave
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// Chave do contrato
        /// <br/>
        /// F1_CHAVEFORNECEDOR
        /// </summary>
        public Guid? ContratoId { get; set; }
        /// <summary>
        /// Chave da fatura que essa faz parte
        /// <br/>
        /// f1_faturaprincipal
        /// </summary>
        public Guid? FaturaPaiId { get; set; }
        /// <summary>
        /// Chave do Sistema
        /// <br/>
        /// Definida automaticamente pela procedure de insert  buscando no contrato
        /// </summary>
        public Guid? SistemaId { get; set; }
        /// <summary>
        /// Nome do sistema
        /// <br/>
        /// f1_sistemadescricao
        /// </summary>
        public string? SistemaDescricao { get; set; }
        /// <summary>
        /// Percentual de desconto de antecipação concedido na fatura
        /// </summary>
        public decimal? PercDescontoAntecipacao { get; set; }
        /// <summary>
        /// f1_NossoNumero
        /// </summary>
        public int NossoNumero { get; set; }
        /// <summary>
        /// Holds the status as stored. System.Text.Json leaves it out of the JSON, so clients only
        /// see the derived Situacao, and reading JSON back never fills it in.
        /// </summary>
        [JsonIgnore]
        public FaturaSituacaoEnum SituacaoBD { get; set; }
        /// <summary>
        /// F1_Situacao  1 Fechada 2 Paga 3 Cancelada 4 Aberta 5 Atraso
        /// <br/>
        /// Atraso: Se a fatura estiver fechada e vencida
        /// </summary>
        public FaturaSituacaoEnum Situacao
        {
            // The property is read-only, so it is never taken from incoming JSON. It is
            // recalculated on every read from SituacaoBD and DataVencimento.
            get
            {
                // The comparison is strict, against today's local date at midnight. A closed
                // invoice due yesterday reads as Atraso. One due today, even with a time part such
                // as 10:00, stays Fechada until tomorrow.
                if (DataVencimento < DateTime.Today && SituacaoBD == FaturaSituacaoEnum.Fechada)
                    return FaturaSituacaoEnum.Atraso;
                // Every other stored status passes through unchanged, including a paid or
                // cancelled invoice whose due date has passed.
                return SituacaoBD;
            }
        }
        /// <summary>
        /// F1_TPFatura 1 Mensal, 2 Comissão, 3 Anual, 4 Adicional de consumo, 5 Rescisão, 10 Honorario
        /// </summary>
        public TipoFaturaEnum TipoFatura { get; set; }
        /// <summary>
        /// F1_Emissao
        /// </summary>
        public DateTime DataEmissao { get; set; }
        /// <summary>
        /// F1_Vencimento e F1_Baixa respectivamente.
        /// <br/>
        /// F1_Vencimento
        /// </summary>
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Esse campo é preenchido quando a fatura foi registrada no itau na mesma data de vencimento vai ter a mesma data
        /// <br/>
        /// F1_BAIXA
        /// </summary>
        public DateTime? DataRegistro { get; set; }
        /// <summary>
        /// Esse campo é preenchido quando a fatura foi paga no itau após a mesma data de vencimento vai ter a mesma data
        /// <br/>
        /// F1_Encerrado
        /// </summary>
        public DateTime? DataPagamento { get; set; }
        /// <summary>
        /// F1_ChFatCancelada
        /// </summary>
        public DateTime? DataCancelamento { get; set; }
        /// <summary>
        /// F1_obs
        /// </summary>
        public string Descricao { get; set; }
        /// <summary>
        /// F1_Acrescimo
        /// </summary>
        public decimal Encargo { get; set; }
        /// <summary>
        /// F1_Multa
        /// </summary>
        public decimal MultaJuros { get; set; }
        /// <summary>
        /// F1_Valor
        /// </summary>
        public decimal Valor { get; set; }
        /// <summary>
        /// f1_ValorPago
        /// </summary>
        public decimal ValorPago { get; set; }
        /// <summary>
        /// f1_ValorCusto
        /// </summary>
        public decimal? ValorCusto { get; set; }
        /// <summary>
        /// f1_ValorCustoOriginal
        /// </summary>
        public decimal? ValorCustoOriginal { get; set; }
        /// <summary>
        /// f1_boleto
        /// </summary>
        public string BoletoNumero { get; set; }
        /// <summary>
        /// F1_BoletoUrl
        /// </summary>
        public string BoletoUrl { get; set; }
        /// <summary>
        /// f1_boleto_linha_digitavel
        /// </summary>
        public string BoletoCodigo { get; set; }
        /// <summary>
        /// f1_PIX
        /// </summary>
        public string PixCodigo { get; set; }
        /// <summary>
        /// f1_LinkItau
        /// </summary>
        public string PagamentoUrl { get; set; }
        /// <summary>
        /// F1_CHAVEFORMAPAGAMENTO
        /// </summary>
        public Guid? FormaPagamentoId { get; set; }
        /// <summary>
        /// Vem do cadastro de forma de pagamento da cobrança
        /// <br/>
        /// f6_descricao
        /// </summary>
        public string FormaPagamentoDescricao { get; set; }
        /// <summary>
        /// f1_CodigoDevedoes
        /// </summary>
        public Guid PagadorId { get; set; }
        /// <summary>
        /// f1_CNPJCPFDevedor vem da vm_pessoa da revenda com base no F1_CODIGODEVEDOES
        /// </summary>
        public string PagadorCpfCnpj { get; set; }
        /// <summary>
        /// f1_Nomedevedor vem da vm_pessoa da revenda com base no F1_CODIGODEVEDOES
        /// </summary>
        public string PagadorNome { get; set; }
        /// <summary>
        /// f1_Fornecedor
        /// </summary>
        public Guid BeneficiarioId { get; set; }
        /// <summary>
        /// Vem da vm_pessoa do fornecedor com base no F1_FORNECEDOR
        /// </summary>
        public string BeneficiarioCpfCnpj { get; set; }
        /// <summary>
        /// Vem da vm_pessoa do fornecedor com base no F1_FORNECEDOR
        /// </summary>
        public string BeneficiarioNome { get; set; }
        /// <summary>
        /// Ano e mês da competência da fatura
        /// </summary>
        public int CompetenciaAnoMes { get; set; }
        /// <summary>
        /// f1_dh_expira_PIX
        /// </summary>
        public DateTime? DhExpiracaoPix { get; set; }
        /// <summary>
        /// Informações da forma de pagamento aplicaveis para esta fatura ao dedorr
        /// </summary>
        public List<FormaPagamentoFaturaResponse> FormasPagamentosDisponiveis { get; set; }
        /// <summary>
        /// Collections and strings are not set here, so FormasPagamentosDisponiveis and the text
        /// fields stay null until the mapper fills them.
        /// </summary>
        public FaturaResumidoResponse()
        {
        }
    }
}
