/*
 * Round-trips a Movimentacao through Serializar and Deserealize. The XML carries enum codes rather
 * than names: cUF 35 for SP, mod 65 for NFC-e and tPag 01 for cash. Only detail lines that are not
 * cancelled are written, numbered from 1.
 */
using System;
using System.Collections.Generic;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Model.Entity.Mov;
using Callebex.Shared.Model.Entity.Mov.Det;
using Callebex.Shared.Model.Entity.Mov.Ide;
using Callebex.Shared.Model.Entity.Mov.Pag;

namespace Callebex.Tests;

public class MovimentacaoTests
{
    [Fact]
    public void Serializar_nfce_numera_os_itens_nao_cancelados_e_Deserealize_devolve_os_valores()
    {
        var ide = new Identificador
        {
            CUF = cUFEnum.SP, Mod = ModEnum.NFCe, Serie = 1, NNF = 123, TpNF = TipoNFEnum.Saida,
            DhEmi = new DateTimeOffset(2024, 5, 2, 12, 30, 0, TimeSpan.FromHours(-3)), CMunFG = 3550308,
            TpImp = TipoImpEnum.DanfeNFCe, TpEmis = TipoEmisEnum.Normal, TpAmb = TipoAmbEnum.Homologacao,
            FinNFe = FinNFeEnum.Normal, IndFinal = IndFinalEnum.ConsumidorFinal, IndPres = IndPresEnum.Presencial
        };
        var mov = new Movimentacao
        {
            InfMov = new DadosMovimento
            {
                Versao = "4.00", Ide = ide,
                DetCompleto = new List<Detalhe>
                {
                    new() { Cancelado = true, IndFin = true, prod = new prod { cProd = "CAFE" } },
                    new() { IndFin = true, prod = new prod { cProd = " " } }
                },
                Pag = new Pagamentos { detPag = new List<detPag> { new() { tPag = PagEnum.Dinheiro, vPag = 9.5m } } }
            }
        };

        var xml = mov.Serializar();
        // Reading back yields only the transmitted items, so DetTransmissao has one entry although
        // DetCompleto had two.
        var lido = Movimentacao.Deserealize(xml);

        Assert.Contains("<cUF>35</cUF>", xml);
        Assert.Contains("<mod>65</mod>", xml);
        Assert.Contains("<det nItem=\"1\"><prod><cProd>123-1</cProd></prod></det>", xml);
        Assert.Contains("<tPag>01</tPag>", xml);
        Assert.Equal((cUFEnum.SP, ModEnum.NFCe, 123L, ide.DhEmi, IndPresEnum.Presencial),
            (lido.Ide.CUF, lido.Ide.Mod, lido.Ide.NNF, lido.Ide.DhEmi, lido.Ide.IndPres));
        Assert.Equal("123-1", Assert.Single(lido.DetTransmissao).prod.cProd);
        Assert.Equal(1, lido.DetTransmissao[0].nItem);
        Assert.Equal((PagEnum.Dinheiro, 9.5m), (lido.Pag.detPag[0].tPag, lido.Pag.detPag[0].vPag));
        // Adding a default namespace to the NFe root checks that Deserealize also reads
        // namespace-qualified elements, giving the same state and item number.
        var autorizada =
            Movimentacao.Deserealize(xml.Replace("<NFe>", "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\">"));
        Assert.Equal((cUFEnum.SP, 1), (autorizada.Ide.CUF, autorizada.DetTransmissao[0].nItem));
    }
}
