/*
 * Sub-item as returned, with its ids, type, order and quantities, plus nested summaries of the
 * sub-variation and the modifier. ProdutoSubItemDetalhadoDTO extends it.
 */
using System;
using Callebex.Shared.Model.API.Produto.Dados.V2;
using Callebex.Shared.Model.API.Produto.Modificador.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.SubItem.V1
{
    public class ProdutoSubItemResponse
    {
        [NotEmpty]
        public Guid? Id { get; set; }

        [NotEmpty]
        public Guid ProdutoGradeId { get; set; }

        public Guid ProdutoId { get; set; }

        /// <summary>
        /// Nullable, so a sub-item may carry no sub-variation id, and ModificadorId below works the
        /// same way.
        /// </summary>
        [NotEmpty]
        public Guid? ProdutoSubGradeId { get; set; }

        public Guid? ProdutoSubId { get; set; }

        [NotEmpty]
        public Guid? ModificadorId { get; set; }

        [EnumValidator(typeof(TipoSubItemEnum))]
        public TipoSubItemEnum Tipo { get; set; }

        public int Ordem { get; set; }

        public decimal Fator { get; set; }

        public decimal QPadrao { get; set; }

        public decimal QMin { get; set; }

        public decimal QMax { get; set; }

        /// <summary>
        /// Summary object that sits beside ProdutoSubGradeId, as Modificador sits beside
        /// ModificadorId.
        /// </summary>
        public ProdutoResumidoDto ProdutoSubGrade { get; set; }

        public ModificadorResumidoDto Modificador { get; set; }
    }
}
