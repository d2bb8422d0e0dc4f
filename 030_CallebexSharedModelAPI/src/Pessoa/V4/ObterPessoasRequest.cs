/*
 * Filter and paging input for a person search, with paging inherited from PaginacaoRequest. Each
 * filter is nullable, so a filter left unset arrives as null.
 */
using System.Collections.Generic;
using Callebex.Shared.Model.API.Shared;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V4
{
    public class ObterPessoasRequest : PaginacaoRequest
    {
        public List<TipoPessoaEnum> TpCadastros { get; set; }

        public TipoPessoaEnum? TpCadastro { get; set; }

        [CpfCnpj]
        public string CPFCNPJ { get; set; }

        public string Nome { get; set; }
        public string Fantasia { get; set; }

        [EnumValidator(typeof(TipoStatusPessoaEnum))]
        public TipoStatusPessoaEnum? Status { get; set; }
        /// <summary>
        /// Generico carries no validation attribute, unlike CPFCNPJ and Status.
        /// </summary>
        public string Generico { get; set; }
    }
}
