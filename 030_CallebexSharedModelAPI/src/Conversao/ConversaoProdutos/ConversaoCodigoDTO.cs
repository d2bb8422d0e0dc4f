/*
 * Carries one product code with a string Valor and a TipoCodigoProdutoEnum kind. Fator is a
 * double, while FatorVenda, PercTabela and PrecoFixo are nullable decimals that may stay null.
 */
namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos
{
    public class ConversaoCodigoDTO
    {
        public string Codigo { get; set; }
        public double Fator { get; set; }
        public string Valor { get; set; }
        public decimal? FatorVenda { get; set; }
        public decimal? PercTabela { get; set; }
        public decimal? PrecoFixo { get; set; }
        public TipoCodigoProdutoEnum Tipo { get; set; }
    }
}
