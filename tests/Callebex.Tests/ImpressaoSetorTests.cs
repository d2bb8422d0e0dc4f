/*
 * Checks TradutorImpressao.ImpressaoSetor, which fills a tagged template with order data. The
 * pedido section repeats per order, produto repeats per product and subitem repeats per sub-item.
 * Bracketed fields take their values, and @colunas takes the column count passed in.
 */
using Callebex.Shared.ImpressaoSetor;

namespace Callebex.Tests;

public class ImpressaoSetorTests
{
    [Fact]
    public void ImpressaoSetor_repete_pedido_e_produtos()
    {
        var template = "<cabecalho>Mesa [pedido.mesa]\n<pedido>Pedido [pedido.numero] @colunas\n<produto>[produto.quantidade] [produto.descricao]\n</produto></pedido></cabecalho><rodape>fim</rodape>";
        var pedidos = new List<Pedido>
        {
            new() { Numero = "10", Mesa = "5", Cliente = new Cliente(), Produtos = new List<Produto>
            {
                new() { Descricao = "Pizza", Quantidade = 2 },
                new() { Descricao = "Suco", Quantidade = 1 },
            } },
        };

        // 48 is the column count; it shows up in the output where the template has @colunas.
        var texto = TradutorImpressao.ImpressaoSetor(template, pedidos, 48);

        Assert.Contains("Mesa 5", texto);
        Assert.Contains("Pedido 10 48", texto);
        Assert.Contains("2 Pizza", texto);
        Assert.Contains("1 Suco", texto);
        Assert.EndsWith("fim", texto);
        // With no orders the result is empty, so even the rodape text is not emitted.
        Assert.Equal(string.Empty, TradutorImpressao.ImpressaoSetor(template, new List<Pedido>(), 48));

        // A cut inside the product section, and text after a sub-item's closing tag, still take their data.
        template = "<cabecalho><pedido>Pedido [pedido.numero]\n<produto>[produto.descricao]<guilhotina>\n<subitem><n>[subitem.descricao]</n> [subitem.obs]\n</subitem></produto></pedido></cabecalho>";
        pedidos[0].Produtos[0].SubItens = new List<SubItem> { new() { Descricao = "Borda", Observacao = "recheada" } };
        // The expected lines are joined with Environment.NewLine. The guilhotina tag is dropped,
        // the n tags around the sub-item field pass through, and Suco follows with no sub-item
        // line.
        Assert.Equal(string.Join(Environment.NewLine, "Pedido 10", "Pizza", "<n>Borda</n> recheada", "Suco"),
            TradutorImpressao.ImpressaoSetor(template, pedidos, 48));
    }
}
