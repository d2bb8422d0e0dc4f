/*
 * Links a parent and a child product variation as a sub-item. It adds an optional modifier, a
 * Tipo, an Ordem, a Fator and the quantities QPadrao, QMin and QMax.
 */
using System;

namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosSubItemEntity
    {
        public Guid SubItemId { get; set; }
        public Guid ProdutoVariacaoPaiId { get; set; }
        public Guid ProdutoVariacaoFilhoId { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// ModificadorId and ValorModificador may be null. Modificador is a non-nullable string
        /// with no initializer, so it is also null until set.
        /// </summary>
        public Guid? ModificadorId { get; set; }
        public string Modificador { get; set; }
        public TipoSubItemEnum Tipo { get; set; }
        public int Ordem { get; set; }
        public decimal Fator { get; set; }
        public decimal QPadrao { get; set; }
        public decimal QMin { get; set; }
        public decimal QMax { get; set; }
        public decimal? ValorModificador { get; set; }
    }
}
