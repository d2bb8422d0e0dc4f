using System;
using System.Text.Json.Serialization;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Fatura
{
    /// <summary>
    /// Child invoice listed inside FaturaResponse.FaturasFilhas.
    /// </summary>
    public class FaturaFilhaResponse
    {
        public Guid Id { get; set; }
        public Guid? ContratoId { get; set; }
        public int NossoNumero { get; set; }
        public string Descricao { get; set; }

        /// <summary>
        /// The stored state is hidden from JSON; clients see only the derived Situacao.
        /// </summary>
        [JsonIgnore]
        public FaturaSituacaoEnum SituacaoBD { get; set; }

        /// <summary>
        /// Computed on every read, since it depends on today's date.
        /// </summary>
        public FaturaSituacaoEnum Situacao
        {
            get
            {
                // A closed invoice is reported as late once its due date is before today. For
                // example, with a due date of the 10th, read on the 11th, Fechada becomes Atraso,
                // but on the 10th itself it stays Fechada.
                if (DataVencimento < DateTime.Today && SituacaoBD == FaturaSituacaoEnum.Fechada)
                {
                    return FaturaSituacaoEnum.Atraso;
                }
                else if (SituacaoBD == FaturaSituacaoEnum.BonificadaRevenda)
                {
                    return FaturaSituacaoEnum.Bonificada;
                }
                // Any other state passes through unchanged.
                return SituacaoBD;
            }
        }
        public DateTime DataVencimento { get; set; }
        public DateTime? DataPagamento { get; set; }
        public Guid? LoteId { get; set; }
        public decimal Encargo { get; set; }

        public decimal MultaJuros { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        /// <summary>
        /// Nullable pois pode não existir no caso da fatura ser de um revendedor e não exister cliente final
        /// </summary>
        public decimal? ValorCusto { get; set; }
        public string PagadorNome { get; set; }
        public string PagadorCpfCnpj { get; set; }
        /// <summary>
        /// Nullable pois as faturas de servicos nao pertencem a um sistema
        /// </summary>
        public DateTime? DataAdesaoSistema { get; set; }
        /// <summary>
        /// Nullable pois as faturas de servicos nao pertencem a um sistema
        /// </summary>
        public string SistemaNome { get; set; }
        /// <summary>
        /// Nullable pois as faturas de servicos nao pertencem a um sistema
        /// </summary>
        public decimal? SistemaPercDescontoAntecipacao { get; set; }
        /// <summary>
        /// Stays 0 when not set.
        /// </summary>
        public int CompetenciaAnoMes { get; set; }
    }
}
