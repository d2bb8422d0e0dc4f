/*
 * Describes the representative linked to a person, keyed by RepresentanteId and PessoaId, with its
 * own TpCadastro, CpfCnpj, names, Status, DtNasc and Sex.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoPessoa
{
    public class ConversaoPessoaRepresentanteEntity
    {
        public Guid RepresentanteId { get; set; }
        public Guid PessoaId { get; set; }
        public TipoPessoaEnum TpCadastro { get; set; }
        /// <summary>
        /// CpfCnpj and Nome have no initializer, so they stay null until assigned.
        /// </summary>
        public string CpfCnpj { get; set; }
        public string Nome { get; set; }
        public string? Fantasia { get; set; }
        public TipoStatusPessoaEnum Status { get; set; }
        public DateTime? DtNasc { get; set; }
        public TipoSexoPessoaEnum? Sexo { get; set; }
    }
}
