/*
 * One result of a product-list query: the product found and the request NItem it answers, with a
 * MotivoVinculo and a Fator.
 */
namespace Callebex.Shared.Model.API.Produto.Dados.V2
{
    public class ObterListaProdutosResponse
    {
        /// <summary>
        /// Declared non-nullable, unlike the nullable lookup keys on ObterListaProdutosRequest.
        /// </summary>
        public ProdutoSimplificadoDto Produto { get; set; }
        public int NItem { get; set; }
        public MotivoVinculoEnum MotivoVinculo { get; set; }
        public decimal Fator { get; set; }
    }
}
