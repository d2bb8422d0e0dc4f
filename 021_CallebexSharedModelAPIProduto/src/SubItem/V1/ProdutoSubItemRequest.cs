/*
 * Input shape for a sub-item of a product variation, with nullable sub-variation and modifier ids,
 * a type checked against TipoSubItemEnum, an order and quantities.
 */
using System;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.SubItem.V1
{
    public class ProdutoSubItemRequest
    {
        [NotEmpty]
        public Guid? Id { get; set; }

        [NotEmpty]
        public Guid ProdutoGradeId { get; set; }

        /// <summary>
        /// Nullable, unlike ProdutoGradeId, and not marked NotEmpty.
        /// </summary>
        public Guid? ProdutoSubGradeId { get; set; }

        public Guid? ModificadorId { get; set; }

        [EnumValidator(typeof(TipoSubItemEnum))]
        public TipoSubItemEnum Tipo { get; set; }

        public int Ordem { get; set; }

        public decimal Fator { get; set; }

        /// <summary>
        /// QPadrao, QMin and QMax are plain decimals, so each one is 0 when omitted.
        /// </summary>
        public decimal QPadrao { get; set; }

        public decimal QMin { get; set; }

        public decimal QMax { get; set; }
    }
}
