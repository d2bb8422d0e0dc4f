/*
 * Holds an optional image URL and an optional Padrao text for a product.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosImagemEntity
    {
        public string? ImagemUrl { get; set; }
        public string? Padrao { get; set; }
    }
}
