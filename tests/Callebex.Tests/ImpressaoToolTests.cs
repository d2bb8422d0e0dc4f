using Callebex.Shared.Impressao.Tool.Impressoras;

namespace Callebex.Tests;

public class ImpressaoToolTests
{
    // The printer test page of the hub (004's EquipamentoService.ImprimirTeste).
    private const string PaginaTeste = @"teste de impressao
<cond>teste condensado</cond>
<expandido>Teste expandido</expandido>
<n>teste em negrito</n>
<direita>A direita
<centro>Centralizado
<esquerda>A Esquerda
<gigante>XYZ</gigante>

<grande>CalleBex</grande>

<qrCODE><qrCODE>https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?p=35230911914993000123651120000015531119149930|2|2|1|6316b3edf8dc9935e73d70842cc8f8f836bb7c53</qrCODE>

<barcode altura=""25"" largura=""0"" legenda=""0"" orientacao=""0"">0123456789876543210123456789876543210</barcode>

<guilhotina>";

    private static string Bytes(params int[] codigos) => new(codigos.Select(c => (char)c).ToArray());

    [Fact]
    public void Traduz_pagina_de_teste_para_comandos_esc_pos()
    {
        const string qr = "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?p=35230911914993000123651120000015531119149930|2|2|1|6316b3edf8dc9935e73d70842cc8f8f836bb7c53";
        string barra(string valor) => Bytes(29, 104, 63, 29, 119, 2, 29, 72, 0, 29, 107, 73, valor.Length + 2) + "{B" + valor;
        var esperado = Bytes(27, 64) + "teste de impressao\n"
            + Bytes(27, 77, 1) + "teste condensado" + Bytes(27, 77, 0) + "\n"
            + Bytes(29, 33, 16) + "Teste expandido" + Bytes(29, 33, 0) + "\n"
            + Bytes(27, 69, 1) + "teste em negrito" + Bytes(27, 69, 0) + "\n"
            + Bytes(27, 97, 2) + "A direita\n"
            + Bytes(27, 97, 1) + "Centralizado\n"
            + Bytes(27, 97, 0) + "A Esquerda\n"
            + Bytes(29, 33, 34) + "XYZ" + Bytes(29, 33, 0) + "\n\n"
            + Bytes(29, 33, 17) + "CalleBex" + Bytes(29, 33, 0) + "\n\n"
            + Bytes(29, 40, 107, 4, 0, 49, 65, 50, 0, 29, 40, 107, 3, 0, 49, 67, 6, 29, 40, 107, 3, 0, 49, 69, 48)
            + Bytes(29, 40, 107, qr.Length + 3, 0, 49, 80, 48) + qr + Bytes(29, 40, 107, 3, 0, 49, 81, 48) + "\n\n"
            + barra("0123456789876543210") + Environment.NewLine + barra("123456789876543210") + "\n\n"
            + Bytes(29, 86, 66, 0) + Bytes(10);

        var traduzido = new TradutorImpressao("Generica ESC/POS").Traduz(PaginaTeste.Replace("\r\n", "\n"));

        Assert.Equal(esperado, traduzido);
    }

    [Fact]
    public void Traduz_recusa_modelo_desconhecido()
    {
        var erro = Assert.Throws<NotImplementedException>(() => new TradutorImpressao("Modelo Inexistente"));
        Assert.Contains("Modelo Inexistente", erro.Message);
    }
}
