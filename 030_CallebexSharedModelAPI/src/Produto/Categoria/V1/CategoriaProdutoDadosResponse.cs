/*
 * Product data as listed within a category, including codes, price, scale type and nested
 * sub-items. CategoriaSubItemDadosResponse extends this shape with ordering, factor and quantity
 * fields. Because it also inherits SubItens, sub-items can nest to any depth.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Produto.Categoria.V1
{
    public class CategoriaProdutoDadosResponse
    {
        public Guid ProdutoId { get; set; }
        public Guid ProdutoGradeId { get; set; }
        public Guid EmpresaId { get; set; }
        public Guid? GrupoImpostoId { get; set; }
        public Guid? CategoriaId { get; set; }
        public Guid? SetorId { get; set; }
        public Guid? NcmId { get; set; }
        public string Ncm { get; set; }
        public string Codigo { get; set; }
        public string CategoriaDescricao { get; set; }

        /// <summary>
        /// Codigos reuses the V2 ProdutoCodigoDto type.
        /// </summary>
        public ICollection<ProdutoCodigoDto> Codigos { get; set; }

        public string Nome { get; set; }

        public string Medida { get; set; }
        public string MedidaDesc { get; set; }

        public decimal VPreco { get; set; }
        public bool Ativo { get; set; }

        public string ImagemUrl { get; set; }

        [EnumValidator(typeof(TipoBalancaEnum))]
        public TipoBalancaEnum Balanca { get; set; }
        public bool Favorito { get; set; }

        public bool CobraTaxaServico { get; set; }

        /// <summary>
        /// Each entry is a full product record plus sub-item fields, so the collection forms a
        /// tree.
        /// </summary>
        public ICollection<CategoriaSubItemDadosResponse> SubItens { get; set; }
        public TipoProdutoDadosEnum  Tipo { get; set; }
    }

    /// <summary>
    /// Inherits every product field, so a sub-item carries its own ProdutoId, price and Codigos
    /// alongside the sub-item fields below.
    /// </summary>
    public class CategoriaSubItemDadosResponse : CategoriaProdutoDadosResponse
    {
        public Guid Id { get; set; }
        public Guid? ProdutoSubGradeId { get; set; }
        public Guid? ModificadorId { get; set; }
        public TipoSubItemEnum TipoSubItem { get; set; }
        public int Ordem { get; set; }
        public decimal Fator { get; set; }
        public decimal QPadrao { get; set; }
        public decimal QMin { get; set; }
        public decimal QMax { get; set; }
        public string Modificador { get; set; }
    }
}
