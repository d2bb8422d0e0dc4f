/*
 * Lookup keys for one item in a product-list query: NItem is the only non-nullable key, while
 * Codigo, Ean and EanTrib may each be null.
 */
namespace Callebex.Shared.Model.API.Produto.Dados.V2
{
    public class ObterListaProdutosRequest
    {
        /// <summary>
        /// NItem is the one field this request shares with ObterListaProdutosResponse, so a result
        /// can be matched back to its request.
        /// </summary>
        public int NItem { get; set; }
        public string? Codigo { get; set; }
        public string? Ean { get; set; }
        public string? EanTrib { get; set; }
    }
}
