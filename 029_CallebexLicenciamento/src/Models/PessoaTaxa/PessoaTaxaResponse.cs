/*
 * Fee set for one person, by transaction type, financial institution and fee type, holding a
 * percentage with minimum and maximum values. Id and CredencialId are nullable. The last three
 * fields carry the SolmeRia registration Id, its response text and its registration date.
 */
using System;
using Callebex.Licenciamento.Shared.Enums;
using Callebex.Licenciamento.Models.Models.Enums;
using SolmeRia.Shared.Model.Enum;

namespace Callebex.Licenciamento.Models.PessoaTaxa
{
    public class PessoaTaxaResponse
    {
        public Guid? Id { get; set; }
        public Guid? CredencialId { get; set; }
        public Guid PessoaId { get; set; }
        public string PessoaNome { get; set; }
        public TipoPessoasEnum TipoPessoa { get; set; }
        public TransacaoEnum TipoTransacao { get; set; }
        public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
        public PessoaTaxaEnum TipoTaxa { get; set; }
        public decimal Percentual { get; set; }
        public decimal ValorMinimo { get; set; }
        public decimal ValorMaximo { get; set; }
        /// <summary>
        /// The SolmeRiaEc fields stay null until the SolmeRia registration has run for this fee.
        /// </summary>
        public Guid? SolmeRiaEcId { get; set; }
        public string SolmeRiaEcRetorno { get; set; }
        public DateTime? SolmeRiaEcDataRegistro { get; set; }
    }
}
