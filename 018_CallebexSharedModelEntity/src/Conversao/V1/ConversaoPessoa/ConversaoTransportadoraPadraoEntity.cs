/*
 * Links a person and one of its addresses, through PessoaId and PessoaEnderecoId, to a CNPJ with
 * an optional Nome and ExternalId. Id is nullable.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoPessoa
{
    public class ConversaoTransportadoraPadraoEntity
    {
        public Guid? Id { get; set; }
        public Guid PessoaId { get; set; }
        public Guid PessoaEnderecoId { get; set; }
        public string CNPJ { get; set; }
        public string? Nome { get; set; }
        public string? ExternalId { get; set; }
    }
}
