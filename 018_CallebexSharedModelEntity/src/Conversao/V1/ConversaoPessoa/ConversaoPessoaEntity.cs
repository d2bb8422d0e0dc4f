/*
 * Carries a person record for conversion. Each of RegimeTributario and TabelaDePreco is held
 * twice, as a Guid id and as text. The record also nests an optional Representante and optional
 * lists of contact and address entities. Only auto-properties are declared, so callers fill and
 * read every part directly.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoPessoa
{
    public class ConversaoPessoaEntity
    {
        /// <summary>
        /// Id is nullable while the other Guid ids always hold a value.
        /// </summary>
        public Guid? Id { get; set; }
        public string? ExternalId { get; set; }
        public Guid RegimeTributarioId { get; set; }
        public string RegimeTributario { get; set; }
        public Guid TabelaDePrecoId { get; set; }
        public string TabelaDePreco { get; set; }
        public ConversaoPessoaRepresentanteEntity? Representante { get; set; }
        public TipoPessoaEnum TpCadastro { get; set; }
        public string Cpfcnpj { get; set; }
        public string Nome { get; set; }
        public string? Fantasia { get; set; }
        public string? InfOperador { get; set; }
        public string? InfInterno  { get; set; }
        public TipoStatusPessoaEnum Status { get; set; }
        public decimal? Saldo { get; set; }
        public DateTime? DtNasc { get; set; }
        public decimal? Limite { get; set; }
        public TipoSexoPessoaEnum? Sexo { get; set; }
        /// <summary>
        /// Contatos and Enderecos may be null, which differs from an empty list, so check for null
        /// before iterating.
        /// </summary>
        public List<ConversaoPessoaContatoEntity>? Contatos { get; set; }
        public List<ConversaoPessoaEnderecoEntity>? Enderecos { get; set; }
    }
}
