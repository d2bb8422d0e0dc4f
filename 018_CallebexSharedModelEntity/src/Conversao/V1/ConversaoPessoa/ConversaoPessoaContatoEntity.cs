/*
 * Holds one contact record of a converted person: a Tipo enum, an optional Valor text, a Padrao
 * flag and an optional Responsavel.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoPessoa
{
    public class ConversaoPessoaContatoEntity
    {
        public Guid? Id { get; set; }
        public TipoPessoaContatoEnum Tipo { get; set; }
        public string? Valor { get; set; }
        public bool Padrao { get; set; }
        public string? Responsavel { get; set; }
    }
}
