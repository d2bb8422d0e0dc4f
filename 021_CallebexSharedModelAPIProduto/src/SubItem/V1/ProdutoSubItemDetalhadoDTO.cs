/*
 * Extends the sub-item response with two nested views: a detailed record of the sub-variation and
 * a summary of the parent variation. The detailed record has the same fields as
 * ModificadorProdutoDetalheResponse except ProdutoGradeId and ProdutoId.
 */
using System;
using Callebex.Shared.Model.API.Produto.Codigo.V2;
using Callebex.Shared.Model.API.Produto.Dados.V2;

namespace Callebex.Shared.Model.API.Produto.SubItem.V1
{
    public class ProdutoSubItemDetalhadoDTO : ProdutoSubItemResponse
    {
        /// <summary>
        /// Sits beside the inherited ProdutoSubGrade summary, adding category, NCM, codes, price
        /// and flags.
        /// </summary>
        public ProdutoVariacaoSubItemDetalhadoDTO ProdutoSubGradeDetalhado { get; set; }

        /// <summary>
        /// A new name, so it does not hide the inherited ProdutoGradeId.
        /// </summary>
        public ProdutoResumidoDto ProdutoGrade { get; set; }
    }

    /// <summary>
    /// Has no ids of its own; the enclosing response holds them.
    /// </summary>
    public class ProdutoVariacaoSubItemDetalhadoDTO
    {
        public Guid? SetorId { get; set; }

        public Guid? NcmId { get; set; }

        public string Ncm { get; set; }

        public Guid? CategoriaId { get; set; }

        public string CategoriaDescricao { get; set; }

        public System.Collections.Generic.ICollection<ProdutoCodigoDto> Codigos { get; set; }

        public string Nome { get; set; }

        public string Medida { get; set; }

        public string MedidaDesc { get; set; }

        public decimal VPreco { get; set; }

        public bool Ativo { get; set; }

        public string ImagemUrl { get; set; }

        public TipoBalancaEnum Balanca { get; set; }

        public bool Favorito { get; set; }

        public bool CobraTaxaServico { get; set; }

        public TipoProdutoDadosEnum TipoProduto { get; set; }

        public bool ContemSubItem { get; set; }
        
        public string InfAdic { get; set; }
    }
}
