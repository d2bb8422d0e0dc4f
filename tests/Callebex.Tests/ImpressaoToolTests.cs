/*
 * Tests the shared printing tools without any network or processes: TradutorImpressao turning tag
 * markup into printer command strings, Html rendering the same markup, the SAT classes building
 * sale and cancellation XML and receipt text, DanfeNFe filling DataSet tables from an NF-e file,
 * and the Xml helpers. Expected command strings are built with Bytes from numeric codes, so each
 * expected output is the exact string the code must return. Fixture files are read from the Data
 * folder next to the test assembly, and culture-dependent code runs under pt-BR through EmPtBr,
 * which restores the previous culture afterwards.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Callebex.Shared.Impressao.Tool;
using Callebex.Shared.Impressao.Tool.Impressoras;
using Callebex.Shared.Impressao.Tool.Utils;
using Sat = Callebex.Shared.Impressao.Tool.CallebexImpressorSat;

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

    /// <summary>
    /// One char for each given code, used both for fixed command codes and for computed length
    /// values such as valor.Length + 2.
    /// </summary>
    private static string Bytes(params int[] codigos) => new(codigos.Select(c => (char)c).ToArray());

    [Fact]
    public void Traduz_pagina_de_teste_para_comandos_esc_pos()
    {
        // The same QR data as in the page; its length plus 3 is placed in the length field before
        // it.
        const string qr = "https://www.homologacao.nfce.fazenda.sp.gov.br/qrcode?p=35230911914993000123651120000015531119149930|2|2|1|6316b3edf8dc9935e73d70842cc8f8f836bb7c53";
        // The expected barcode block: fixed settings, then the data length plus 2, the prefix "{B"
        // and the data itself.
        string barra(string valor) => Bytes(29, 104, 63, 29, 119, 2, 29, 72, 0, 29, 107, 73, valor.Length + 2) + "{B" + valor;
        // Every line ends with \n, and each styled span is framed by one sequence before the text
        // and one after it, while the alignment lines only get a leading sequence. The 37-digit
        // barcode value is expected as two barcodes of 19 and 18 digits, with length values 21 and
        // 20, joined by Environment.NewLine rather than \n.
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

        // Line endings are normalized first, because a verbatim literal takes the source file's
        // line endings and the expected output uses \n; "Generica ESC/POS" and "ESCPOS" are both
        // accepted as model names.
        var traduzido = new TradutorImpressao("Generica ESC/POS").Traduz(PaginaTeste.Replace("\r\n", "\n"));

        Assert.Equal(esperado, traduzido);
    }

    [Fact]
    public void Traduz_alinha_blocos_pelo_lado_e_centra_lado_desconhecido()
    {
        // lado is matched regardless of case: DIREITA pads "ab" on the left with '-' to 5
        // characters, giving "---ab", and the unknown "meio" centres it, with the expected result
        // "-ab-".
        var tradutor = new TradutorImpressao("ESCPOS");
        Assert.Equal(Bytes(27, 64) + "---ab|-ab-|" + Bytes(10),
            tradutor.Traduz("<alinha lado=\"DIREITA\" tamanho=\"5\" caracter=\"-\">ab</alinha>|<alinha lado=\"meio\" tamanho=\"5\" caracter=\"-\">ab</alinha>|"));
        // Input of a single space comes back unchanged, without the sequences that open and close
        // other output.
        Assert.Equal(" ", tradutor.Traduz(" "));
    }

    [Fact]
    public void Traduz_qrcode_poe_bytes_de_tamanho_e_dados_como_texto()
    {
        // 4242: digits only; 45 characters + 3 give the length byte 48, the character '0'.
        foreach (var dados in new[] { "4242", new string('x', 45) })
        {
            // The length field is dados.Length + 3: 7 for "4242", 48 for the 45 x's.
            Assert.Equal(Bytes(27, 64, 29, 40, 107, 4, 0, 49, 65, 50, 0, 29, 40, 107, 3, 0, 49, 67, 6, 29, 40, 107, 3, 0, 49, 69, 48, 29, 40, 107, dados.Length + 3, 0, 49, 80, 48)
                + dados + Bytes(29, 40, 107, 3, 0, 49, 81, 48, 10), new TradutorImpressao("ESCPOS").Traduz($"<qrCODE>{dados}</qrCODE>"));
        }
    }

    [Fact]
    public void Traduz_recusa_modelo_desconhecido()
    {
        // An unknown model fails in the constructor, and the message names the model.
        var erro = Assert.Throws<NotImplementedException>(() => new TradutorImpressao("Modelo Inexistente"));
        Assert.Contains("Modelo Inexistente", erro.Message);
    }

    /// <summary>
    /// Reads a fixture file from the Data folder beside the test assembly, whatever the working
    /// directory is.
    /// </summary>
    private static string Dados(string arquivo) => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", arquivo));

    // The receipts are laid out in the shop's culture (decimal comma), as the SAT code expects.
    private static T EmPtBr<T>(Func<T> acao)
    {
        // The finally block puts the thread's previous culture back even if the action throws, so
        // other tests keep their culture.
        var cultura = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        try { return acao(); }
        finally { CultureInfo.CurrentCulture = cultura; }
    }

    [Fact]
    public void Html_renderiza_marcacao()
    {
        // In the expected HTML, spaces become &nbsp;, the right-aligned "12" is padded with the
        // caractere value to "****12", the alinha without lado pads "a b" on the right to 4,
        // barcode and QR become images, each comando tag is written as the characters with the
        // listed codes, and guilhotina adds nothing visible.
        var html = new Html().FormataImpressao("<n>Total a</n>\n<centro><alinha lado=\"direita\" tamanho=\"6\" caractere=\"*\">12</alinha><alinha tamanho=\"4\">a b</alinha>"
            + "<barcode altura=\"50\" largura=\"0\" legenda=\"0\" orientacao=\"0\">123</barcode><qrCODE>abc</qrCODE><comando>27,64</comando><comando>10</comando><guilhotina>");

        Assert.Equal("<html><body style=\"font-family:Lucida Sans Typewriter, courier new;display:inline-block;\"><h4> "
            + "<div style=\"font-weight:bold\">Total&nbsp;a</div><br/><div style=\"text-align:center\">****12a&nbsp;b&nbsp;"
            + "<img src=\"http://codigos.example/retCodigo.aspx?tpcodigo=barras&vcodigo=MTIz\" style=\"width:100%;height:140px;display:block;\">"
            + "<img src=\"http://codigos.example/retCodigo.aspx?tpcodigo=qrcode&vcodigo=YWJj\" style=\"margin-left:12.5%;width:75%;display:block;\">"
            + "\u001b@\n</h4></body></html>", html);
    }

    [Fact]
    public void CFe_monta_xml_de_venda()
    {
        var cfe = new Sat.CFeAC();
        // Run under pt-BR, yet the XML uses a dot as decimal separator.
        var xml = EmPtBr(() => cfe.xmlCFe("0.07",
            new Sat.CFeAC.ide { CNPJ = "16716114000172", signAC = "SGR-SAT", numeroCaixa = 5 },
            new Sat.CFeAC.emit { CNPJ = "11222333000181", IE = "111111111111", indRatISSQN = "N" },
            new Sat.CFeAC.dest { CPF = "52998224725", xNome = "Maria" },
            null,
            new List<Sat.CFeAC.det> { new() { nItem = 1, cProd = "7", xProd = "Pizza & Cia", CFOP = "5102", uCom = "UN", qCom = 1.5m, vUnCom = 20m, indRegra = "A",
                CST_CSOSN = "102", CST_PIS = "01", vBC_PIS = 30m, pPIS = 1.65m, CST_COFINS = "49", vItem12741 = 3m, CEST = 1234567 } },
            new Sat.CFeAC.total { vDescSubtot = 2m },
            new Sat.CFeAC.pgto { MeiosDePagamento = { new() { cMP = Sat.CFeAC.pgto.TipoPagamento.Cartao_de_Credito, vMP = 28.00m, cAdmC = 4 } } },
            new Sat.CFeAC.infAdic { infCpl = "Mesa 5" }));

        // RetNumero 0 marks success.
        Assert.Equal(0, cfe.RetNumero);
        // Worked values: qCom 1.5 becomes 1.5000, vUnCom 20 becomes 20.000, pPIS 1.65 is divided
        // by 100 into 0.0165, numeroCaixa 5 becomes 005, cAdmC 4 becomes 004, the card payment
        // becomes cMP 03, "&" is escaped, and CEST is written as an obsFiscoDet note.
        Assert.Equal("<CFe><infCFe versaoDadosEnt=\"0.07\"><ide><CNPJ>16716114000172</CNPJ><signAC>SGR-SAT</signAC><numeroCaixa>005</numeroCaixa></ide>"
            + "<emit><CNPJ>11222333000181</CNPJ><IE>111111111111</IE><indRatISSQN>N</indRatISSQN></emit><dest><CPF>52998224725</CPF><xNome>Maria</xNome></dest>"
            + "<det nItem=\"1\"><prod><cProd>7</cProd><xProd>Pizza &amp; Cia</xProd><CFOP>5102</CFOP><uCom>UN</uCom><qCom>1.5000</qCom><vUnCom>20.000</vUnCom><indRegra>A</indRegra>"
            + "<obsFiscoDet xCampoDet=\"Cod. CEST\"><xTextoDet>1234567</xTextoDet></obsFiscoDet></prod>"
            + "<imposto><vItem12741>3.00</vItem12741><ICMS><ICMSSN102><Orig>0</Orig><CSOSN>102</CSOSN></ICMSSN102></ICMS>"
            + "<PIS><PISAliq><CST>01</CST><vBC>30.00</vBC><pPIS>0.0165</pPIS></PISAliq></PIS><COFINS><COFINSSN><CST>49</CST></COFINSSN></COFINS></imposto></det>"
            + "<total><DescAcrEntr><vDescSubtot>2.00</vDescSubtot></DescAcrEntr></total>"
            + "<pgto><MP><cMP>03</cMP><vMP>28.00</vMP><cAdmC>004</cAdmC></MP></pgto><infAdic><infCpl>Mesa 5</infCpl></infAdic></infCFe></CFe>", xml);
    }

    [Fact]
    public void CFe_recusa_tributacao_e_destinatario_invalidos()
    {
        // A minimal item that differs only in its CST/CSOSN code.
        Sat.CFeAC.det item(string cst) => new() { nItem = 1, CST_CSOSN = cst, CST_PIS = "49", CST_COFINS = "49" };
        // Builds a sale with everything empty apart from the version, the item's code and,
        // optionally, a recipient CNPJ.
        string monta(Sat.CFeAC cfe, string versao, string cst, string cnpjDest = null) => cfe.xmlCFe(versao, new Sat.CFeAC.ide(),
            new Sat.CFeAC.emit { CNPJ = "11222333000181" }, new Sat.CFeAC.dest { CNPJ = cnpjDest }, null,
            new List<Sat.CFeAC.det> { item(cst) }, new Sat.CFeAC.total(), new Sat.CFeAC.pgto(), new Sat.CFeAC.infAdic());

        // Each case must return null, set RetNumero to 1 and put the reason in RetTexto: CST 50
        // under 0.07, CSOSN 400 under 0.06, CST 10, and a recipient CNPJ equal to the issuer's.
        foreach (var (versao, cst, cnpj, mensagem) in new[]
        {
            ("0.07", "50", null, "ICMS 50"), ("0.06", "400", null, "ICMSSN 400"), ("0.07", "10", null, "ICMS 10 não é aceita"),
            ("0.07", "102", "11222333000181", "mesmo do emitente"),
        })
        {
            var cfe = new Sat.CFeAC();
            Assert.Null(monta(cfe, versao, cst, cnpj));
            Assert.Equal(1, cfe.RetNumero);
            Assert.Contains(mensagem, cfe.RetTexto);
        }
        // The same CST 50 is accepted under version 0.06.
        Assert.NotNull(monta(new Sat.CFeAC(), "0.06", "50"));
        // The same instance builds a valid sale after a refused one.
        var reusada = new Sat.CFeAC();
        // Refused under 0.07 first, then accepted under 0.06 on the same object, so a refusal
        // leaves no state that blocks the next call.
        Assert.Null(monta(reusada, "0.07", "50"));
        Assert.NotNull(monta(reusada, "0.06", "50"));
    }

    [Fact]
    public void CFe_monta_xml_de_cancelamento()
    {
        // Only the sections given are filled: emit, total and infAdic come out empty, and the
        // document is written as a CPF element.
        var canc = new Sat.CFeCanc();
        var xml = canc.xmlCFeCanc("0.06", new Sat.CFeCanc.infCFe { chCanc = "CFe35240111222333000181599000040190001231234565" },
            new Sat.CFeCanc.ide { CNPJ = "16716114000172", signAC = "SGR-SAT", numeroCaixa = 1 }, new Sat.CFeCanc.dest { DocumentoCPF_CNPJ = "52998224725" });

        Assert.Equal("<CFeCanc><infCFe chCanc=\"CFe35240111222333000181599000040190001231234565\"><ide><CNPJ>16716114000172</CNPJ><signAC>SGR-SAT</signAC>"
            + "<numeroCaixa>001</numeroCaixa></ide><emit></emit><dest><CPF>52998224725</CPF></dest><total></total><infAdic></infAdic></infCFe></CFeCanc>", xml);
    }

    [Fact]
    public void CFe_impressao_do_cupom_emitido()
    {
        // The out values start at -1 and null, so the asserts show the call set them.
        int retNumero = -1;
        string retTexto = null;
        // The header passed as the last argument is expected at the very start of the text.
        var texto = EmPtBr(() => Sat.CFeSAT.RetornaImpressaoSAT("", ModeloImpressoraEnum.Mini_UmaLinha, 48, Dados("cfe-venda.xml"), 2, 2, out retNumero, out retTexto, "<n>GERENCIAL</n>"));

        Assert.Equal(0, retNumero);
        Assert.StartsWith("<n>GERENCIAL</n><cond><centro><expandido>Cantina</expandido>", texto);
        // Checked piece by piece: the formatted CNPJ, items, a change of 10,00 from 60,00 paid
        // against 50,00, the 44-digit key in 11 groups of four, and a QR tag that joins key,
        // date-time, total with a dot, buyer document and signature with "|".
        foreach (var trecho in new[] { "CNPJ 11.222.333/0001-81     IE 111111111111", "Extrato No. 123", "001 7", "Pizza", "002 8", "Pizza doce", "TOTAL R$", "50,00", " Dinheiro", "60,00",
            "Troco R$", "10,00", "OBSERVACOES DO CONTRIBUINTE", "R$ 5,00", "SAT No. 900.004.019", "15/01/2024 - 10:30:15",
            "3524 0111 2223 3300 0181 5990 0004 0190 0012 3123 4565",
            "<qrCODE>35240111222333000181599000040190001231234565|20240115103015|50.00|52998224725|QRSIG</qrCODE>", "<guilhotina>" })
        {
            Assert.Contains(trecho, texto);
        }
        Assert.EndsWith("</cond>", texto);

        // An XML without any sale data gives null and RetNumero 1.
        Assert.Null(Sat.CFeSAT.RetornaImpressaoSAT("", ModeloImpressoraEnum.Mini, 48, "<CFe/>", 2, 2, out retNumero, out retTexto));
        Assert.Equal(1, retNumero);
    }

    [Fact]
    public void CFe_impressao_do_cancelamento()
    {
        int retNumero = -1;
        string retTexto = null;
        // The reason passed in is printed after "Motivo do Cancelamento:".
        var texto = EmPtBr(() => Sat.CFeSAT.RetornaImpressaoSATCancelamento("", ModeloImpressoraEnum.Mini, 48, Dados("cfe-cancelamento.xml"), "cliente desistiu", out retNumero, out retTexto));

        Assert.Equal(0, retNumero);
        foreach (var trecho in new[] { "CANCELAMENTO - CUPOM FISCAL No. 123", "TOTAL R$ 50,00", "Motivo do Cancelamento: cliente desistiu",
            "3524 0111 2223 3300 0181 5990 0004 0190 0012 3123 4565", "<guilhotina>" })
        {
            Assert.Contains(trecho, texto);
        }
    }

    [Fact]
    public void Danfe_preenche_tabelas_da_nfe()
    {
        // Values come back as strings formatted under pt-BR, with a decimal comma.
        var ds = EmPtBr(() => new DanfeNFe(3, 4).DataSetDanfe(Dados("nfe-proc.xml")));

        var nota = ds.Tables["tbNota"].Rows[0];
        Assert.Equal("35240111222333000181550010000001231000001234", nota["Ide_id"]);
        Assert.Equal("11222333000181", nota["Emit_doc"]);
        Assert.Equal("Maria", nota["Dest_xnome"]);
        Assert.Equal("BRASIL", nota["Dest_xpais"]);
        Assert.Equal("9", nota["Dest_indiedest"]);
        Assert.Equal("135240000000001", nota["InfProt_nprot"]);
        // Two lines of additional information are expected joined by Environment.NewLine.
        Assert.Equal("Mesa 5" + Environment.NewLine + "Obrigado", nota["Ide_infcpl"]);
        var produto = ds.Tables["tbProdutoCompleto"].Rows[0];
        Assert.Equal("Pizza", produto["Det_xprod"]);
        // The quantity is formatted with 3 decimals (1,500) and the unit value with 4 (33,3333).
        Assert.Equal("1,500", produto["Det_qcom"]);
        Assert.Equal("33,3333", produto["Det_vuncom"]);
        Assert.Equal("102", produto["Icms_cst"]);
        Assert.Equal(("50", "5,00"), (produto["Ipi_cst"], produto["Ipi_vipi"]));
        Assert.Equal("ABC1D23", nota["Transp_veicplaca"]);
        Assert.Equal("60,00", ds.Tables["tbPag"].Rows[0]["Pag_vpag"]);
        Assert.Equal("https://nfce.example/qrcode?p=123", ds.Tables["tbInfNFeSupl"].Rows[0][0]);
        // The table exists even with no duplicates in the file, just without rows.
        Assert.Equal(0, ds.Tables["tbCobDup"].Rows.Count);
    }

    [Fact]
    public void Danfe_recusa_xml_vazio_ou_incompleto()
    {
        // Empty input throws an exception of some kind.
        Assert.ThrowsAny<Exception>(() => new DanfeNFe(2, 2).DataSetDanfe(""));
        var semEmit = XDocument.Parse(Dados("nfe-proc.xml"));
        semEmit.Descendants().Where(e => e.Name.LocalName == "det").Remove();
        // Removing every det element makes the build throw with a message that mentions Produtos.
        var erro = Assert.ThrowsAny<Exception>(() => new DanfeNFe(2, 2).DataSetDanfe(semEmit.ToString()));
        Assert.Contains("Produtos", erro.Message);
    }

    [Fact]
    public void Xml_le_troca_e_limpa_tags()
    {
        // RetTag gives the text of the first match or an empty string; RetTagList gives every
        // match, or null when there is none or the XML cannot be parsed.
        const string doc = "<a><b x=\"1\">v</b><c>1</c><c>2</c></a>";
        Assert.Equal("v", Xml.RetTag(doc, "b"));
        Assert.Equal(string.Empty, Xml.RetTag(doc, "z"));
        Assert.Equal(new List<string> { "1", "2" }, Xml.RetTagList(doc, "c"));
        Assert.Null(Xml.RetTagList(doc, "z"));
        Assert.Null(Xml.RetTagList("<a>", "a"));
        // ReplaceTag drops the replaced tag's attributes and returns the input unchanged when the
        // tag is missing.
        Assert.Equal("<a><b>w</b><c>1</c><c>2</c></a>", Xml.ReplaceTag(doc, "b", "w"));
        Assert.Equal(doc, Xml.ReplaceTag(doc, "z", "w"));
        // LimpaString trims, strips accents, escapes <, >, & and ' as entities and turns the line
        // break into ";".
        Assert.Equal("Acao &lt;x&gt; &amp; &#39;y&#39;;z", Xml.LimpaString(" Ação <x> & 'y'\nz"));
        // Both the double and the single quote are expected to come out as &apos;.
        Assert.Equal("a&amp;&apos;b&apos;", Xml.AtributoXml("a&\"b'"));
        Assert.Equal("<![CDATA[x]]>", Xml.CampoXml("x"));
        // Fourteen digits get the CNPJ mask, text that is already masked stays as it is, and 3
        // digits are returned unchanged.
        Assert.Equal("12.345.678/0001-90", Xml.FormataDocumento("12345678000190"));
        Assert.Equal("123.456.789-01", Xml.FormataDocumento("123.456.789-01"));
        Assert.Equal("123", Xml.FormataDocumento("123"));
    }

    [Fact]
    public void Xml_valida_contra_esquema()
    {
        var esquema = new XmlSchemaSet();
        esquema.Add(null, XmlReader.Create(new StringReader(
            "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"nota\"><xs:complexType><xs:sequence>"
            + "<xs:element name=\"valor\" type=\"xs:decimal\"/></xs:sequence></xs:complexType></xs:element></xs:schema>")));

        // The string overload returns an empty error text on success and, on failure, messages
        // that name the element.
        Assert.True(Xml.ValidarArquivoXML("<nota><valor>1.50</valor></nota>", esquema, out string erros));
        Assert.Equal(string.Empty, erros);
        Assert.False(Xml.ValidarArquivoXML("<nota><valor>abc</valor></nota>", esquema, out erros));
        Assert.Contains("valor", erros);
        // The XElement overload lists each error as an erro element carrying the bad value in a
        // valor attribute.
        Assert.False(Xml.ValidarArquivoXML("<nota><valor>abc</valor></nota>", esquema, out XElement xErros));
        Assert.Equal("abc", xErros.Element("erro")?.Attribute("valor")?.Value);
        // An empty schema set accepts any document.
        Assert.True(Xml.ValidarArquivoXML("<qualquer/>", new XmlSchemaSet(), out xErros));
    }
}
