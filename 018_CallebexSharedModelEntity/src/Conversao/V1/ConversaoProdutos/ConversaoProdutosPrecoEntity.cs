/*
 * Pairs a VPreco with its table, given both as TabelaId and as Tabela text, plus an ExternalId.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosPrecoEntity
    {
        public Guid TabelaId { get; set; }
        public string Tabela { get; set; }
        public decimal VPreco { get; set; }
        public string ExternalId { get; set; }
    }
}
