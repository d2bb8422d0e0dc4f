/*
 * Describes one product code with its factors and price fields. Only Fator and Tipo are
 * non-nullable, so they always carry a value.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos
{
    public class ConversaoProdutosCodigoEntity
    {
        public string? ExternalId { get; set; }
        public string? Codigo { get; set; }
        public int Fator { get; set; }
        public decimal? FatorVenda { get; set; }
        public decimal? PercTabela { get; set; }
        public decimal? PrecoFixo { get; set; }
        public TipoCodigoProdutoEnum Tipo { get; set; }
    }
}
