/*
 * Flat form of a sub-item, with the same ids, type, order and quantities as
 * ProdutoSubItemResponse. It has no ProdutoId or ProdutoSubId, no nested summaries and no
 * validation attributes, and its Id is a non-nullable Guid.
 */
using System;

namespace Callebex.Shared.Model.API.Produto.SubItem.V1
{
    public class ProdutoSubItemResumidoResponse
    {
        public Guid Id { get; set; }

        public Guid ProdutoGradeId { get; set; }

        public Guid? ProdutoSubGradeId { get; set; }

        public Guid? ModificadorId { get; set; }

        public TipoSubItemEnum Tipo { get; set; }

        public int Ordem { get; set; }

        public decimal Fator { get; set; }

        public decimal QPadrao { get; set; }

        public decimal QMin { get; set; }

        public decimal QMax { get; set; }
    }
}
