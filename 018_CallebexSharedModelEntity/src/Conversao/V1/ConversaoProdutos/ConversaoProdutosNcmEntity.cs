/*
 * Describes an NCM entry with Codigo, an optional Cest, Descricao, an optional PTribManual, and
 * Ativo and Novo flags. It carries both a required Id and a nullable NcmId.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosNcmEntity
    {
        public Guid Id { get; set; }
        public Guid? NcmId { get; set; }
        public string Codigo { get; set; }
        public string? Cest { get; set; }
        public string Descricao { get; set; }
        public decimal? PTribManual { get; set; }
        public bool Ativo { get; set; }
        public bool Novo { get; set; }
    }
}
