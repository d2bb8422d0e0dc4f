/*
 * Extends the product-link response with a nested detail object for the product variation, using
 * enums and code entries from the V2 product data namespaces.
 */
using Callebex.Shared.Model.API.Produto.Dados.V2;

namespace Callebex.Shared.Model.API.Produto.Modificador.V1
{
    public class ModificadorProdutoCompletoResponse : ModificadorProdutoResponse
    {
        /// <summary>
        /// This hides the inherited string ProdutoGrade: code typed as
        /// ModificadorProdutoCompletoResponse sees this detail object, and code typed as the base
        /// class sees the string.
        /// </summary>
        public ModificadorProdutoDetalheResponse ProdutoGrade { get; set; }
    }

    /// <summary>
    /// Detail of one variation. ProdutoGradeId and ProdutoId are plain Guids, while the setor, NCM
    /// and category ids are nullable.
    /// </summary>
    public class ModificadorProdutoDetalheResponse
    {
        public System.Guid ProdutoGradeId { get; set; }

        public System.Guid ProdutoId { get; set; }

        public System.Guid? SetorId { get; set; }

        public System.Guid? NcmId { get; set; }

        public string Ncm { get; set; }

        public System.Guid? CategoriaId { get; set; }

        public string CategoriaDescricao { get; set; }

        public System.Collections.Generic.ICollection<Codigo.V2.ProdutoCodigoDto> Codigos { get; set; }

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
