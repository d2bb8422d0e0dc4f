/*
 * Turns a layout written in generic markup into the command string for one printer model, using a
 * catalogue of models read from a local JSON file that is downloaded again when it is missing or
 * older than fifteen days. The constructor that takes a model name picks the model and its code
 * set, stored in CodigoModelo, and every translation method reads that shared state. With the
 * parameterless constructor, only catalogue loading works, and the other methods either fail or
 * return empty. Traduz first applies the plain tag conversions, then adds the start sequence, then
 * expands barcode, qrCODE and alinha blocks in that order, and finally appends the end sequence.
 * Command sequences are semicolon-separated parts, and TraduzComando turns numeric parts into
 * single characters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Callebex.Shared.Impressao.Tool.Models;
using Callebex.Tools.Core;

namespace Callebex.Shared.Impressao.Tool.Impressoras;

public class TradutorImpressao
{
    [DllImport("qrCodeImage.dll", EntryPoint = "CIS_GerarQRCodeArquivo")]
    static extern int CIS_GerarQRCodeArquivo(string szNomeArquivoDestino, string szDados);
    [DllImport("qrCodeImage.dll", EntryPoint = "CIS_ConverteBitmapComando")]
    static extern int CIS_ConverteBitmapComando(string szNomeArquivoBmp, string szNomeArquivoDados);

    /// <summary>
    /// Set only by the constructor that takes a model name. It holds the start and end sequences,
    /// the conversion list, and the barcode and QR settings of the chosen model.
    /// </summary>
    private readonly CodigoImpressoraDTO CodigoModelo;

    private readonly string localImpHomologadas = "";

    public TradutorImpressao()
    {
        // The catalogue path is resolved against the current working directory, so the file's
        // location depends on where the process was started.
        this.localImpHomologadas = Path.Combine(Environment.CurrentDirectory, "impHomologadas.json");
    }

    /// <param name="xModelo">Exemplo Argox-OS214 TT</param>
    /// <exception cref="ApplicationException"></exception>
    /// <exception cref="NullReferenceException"></exception>
    /// <exception cref="NotImplementedException"></exception>
    /// <exception cref="Exception"></exception>
    public TradutorImpressao(string xModelo)
    {
        try
        {
            this.localImpHomologadas = Path.Combine(Environment.CurrentDirectory, "impHomologadas.json");
            // This call may download the catalogue first. A null result, which Json.NET returns
            // when the file contains the literal null, is reported as ApplicationException.
            var Modelos = Registro_CarregarImpressoras();
            if (Modelos == null)
            {
                throw new ApplicationException("Erro ao carregar dados das Impressoras.");
            }

            // Modelo is a list of names and Contains tests whole-entry equality ignoring case, not
            // substrings. Titulo must match exactly apart from case, and the first matching model
            // wins. A null xModelo throws at ToUpper.
            var ModeloImp = Modelos.Modelos.Where(x => x.Modelo.Contains(xModelo, StringComparer.InvariantCultureIgnoreCase) || x.Titulo.ToUpper().Equals(xModelo.ToUpper())).FirstOrDefault();
            if (ModeloImp is null)
            {
                throw new NotImplementedException("Modelo da impressora não encontrado."+"\nImpressora: "+xModelo);
            }

            // A model only references a Codigo, and its commands live in the separate Codigos
            // list, so a second lookup is needed.
            var CodModeloImp = Modelos.Codigos.Where(x => x.Codigo == ModeloImp.Codigo).FirstOrDefault();
            if (CodModeloImp is null)
            {
                throw new NotImplementedException("Codigo da impressora não encontrado."+"\nImpressora:"+xModelo);
            }
            CodigoModelo = CodModeloImp;
        }
        catch (ApplicationException)
        {
            // Each catch rethrows with the original stack, so callers get the exception types
            // listed in the doc comments unchanged.
            throw;
        }
        catch (NullReferenceException)
        {
            throw;
        }
        catch (NotImplementedException)
        {
            throw;
        }
        catch (Exception)
        {
            throw;
        }
    }

    public string Traduz(string xImpressao)
    {
        try
        {
            // Blank input comes back as it was, without the start or end sequences.
            if (string.IsNullOrWhiteSpace(xImpressao))
                return xImpressao;

            string ComandoFinal = xImpressao;
            string valorInicio = TraduzComando(CodigoModelo.StartDoc);

            // Entries for barcode, qrCode and alinha are skipped here because those blocks need
            // their attributes and content read before any translation. The presence test runs on
            // the caller's original text, so an entry is applied only if its De appears there.
            foreach (var conversoes in CodigoModelo.Conversoes)
            {
                if (xImpressao.Contains(conversoes.De, StringComparison.OrdinalIgnoreCase) &&
                    !conversoes.De.Contains("barcode", StringComparison.OrdinalIgnoreCase) &&
                    !conversoes.De.Contains("qrCode", StringComparison.OrdinalIgnoreCase) && 
                    !conversoes.De.Contains("alinha", StringComparison.OrdinalIgnoreCase))
                    ComandoFinal = ComandoFinal.Replace(conversoes.De, TraduzComando(conversoes.Para), true, CultureInfo.CurrentCulture);
            }

            // The start sequence is added after the conversions, so its bytes are never matched
            // against conversion tags.
            ComandoFinal = valorInicio + ComandoFinal;

            // Without Singleline, a barcode block must sit on one line. The whole match is used
            // later because the attributes are in the opening tag.
            var expressao = new Regex(@"<barcode\b(.*?)</barcode>");
            var Encontrados = expressao.Matches(ComandoFinal);
            Registro_RetornaDados(Encontrados, "barcode", ref ComandoFinal, false);

            Encontrados = null;
            // The character class matches any character, newlines included, and the star is
            // greedy. With two qrCODE blocks, a single match therefore spans from the first
            // opening tag to the last closing tag. The tag case must be exactly qrCODE.
            var expressao1 = new Regex("<qrCODE>\\s?([\\w|\\W|\\s|.*]*)\\s?</qrCODE>", RegexOptions.Multiline);
            Encontrados = expressao1.Matches(ComandoFinal);
            Registro_RetornaDados(Encontrados, "qrCODE", ref ComandoFinal, true, false);

            // Alignment runs last, so it pads text that the earlier conversions have already
            // produced.
            var expressaoAlinha = new Regex(@"<alinha\b[^>]*>(.*?)<\/alinha>", RegexOptions.IgnoreCase);
            var EncontradosAlinha = expressaoAlinha.Matches(ComandoFinal);
            foreach (Match match in EncontradosAlinha)
            {
                ComandoFinal = ComandoFinal.Replace(match.Value, Alinha(match.Value));
            }

            ComandoFinal = ComandoFinal + TraduzComando(CodigoModelo.EndDoc);

            return ComandoFinal;
        }
        catch (Exception ex)
        {
            // Any failure is rewrapped with only its message, so the original exception type and
            // stack are not kept.
            throw new ApplicationException("Houve um problema para criar o comando de impressão. Detalhe: " + ex.Message);
        }
    }

    private string Alinha(string alinha)
    {
        try
        {
            // A root element is added so the fragment parses as XML. The entity &nbsp; is not
            // defined in XML, so it is turned into a space first.
            var el = XElement.Parse("<codigo>" + alinha.Replace("&nbsp;", " ") + "</codigo>");

            // The defaults are a space as padding, width 0 and the side esquerda.
            var caracter = el.Element("alinha").Attribute("caracter")?.Value ?? " ";
            var tamanhoAtt = el.Element("alinha").Attribute("tamanho");
            var tamanho = tamanhoAtt == null ? 0 : Converte.ToInt(tamanhoAtt.Value);
            var ladoAtt = el.Element("alinha").Attribute("lado")?.Value ?? "esquerda";
            var formato = el.Element("alinha").Attribute("formato")?.Value;
            var valor = el.Element("alinha").Value;
            if (!Converte.IsNullOrWhiteSpace(formato))
            {
                valor = Converte.ToDecimal(valor).ToString(formato);
            }
            // The side is normalised to an initial capital and lowercase rest, so DIREITA becomes
            // Direita before matching an Orientacao name. An unknown name falls back to
            // CentroExatamente, and an empty lado throws and ends in the catch.
            if (!Enum.TryParse(char.ToUpper(ladoAtt[0]) + ladoAtt[1..].ToLower(), out Alinhamento.Orientacao sentido))
            {
                sentido = Alinhamento.Orientacao.CentroExatamente;
            }
            return Alinhamento.Alinha(sentido, valor, tamanho, caracter);
        }
        catch
        {
            // Any parse or conversion error drops the whole alinha block from the output.
            return string.Empty;
        }
    }

    public string CorrigeFormatoHtml(string impressao, int colunas)
    {
        // Only code sets whose Codigo contains HTML are changed.
        if (!CodigoModelo.Codigo.ToUpper().Contains("HTML"))
            return impressao;

        // Each column counts as 7.5 px, so 48 columns give width:360.00px. The comma replace keeps
        // the decimal point whatever the current culture.
        return impressao.Replace("width:initial", "width:" + (colunas * 7.5).ToString("F2").Replace(",", ".") + "px");
    }

    private string TraduzComando(string Comando)
    {
        string Retorno = string.Empty;

        var Comandos = Comando.Split(";");
        foreach (var cmd in Comandos)
        {
            // Each part that parses as an integer becomes the character with that code, and other
            // parts stay as text, so 65;B gives AB. The semicolons are removed, and a null command
            // throws.
            Retorno += cmd.ToIntNullable() == null ? cmd : ((char)cmd.ToInt()).ToString();
        }
        return Retorno;
    }

    private string Ret_QRCODE(string QrCodeDados)
    {
        // Reverses the space conversion inside the QR data, so the translated space sequence
        // becomes plain spaces again.
        ConflictReplaceSolver(QrCodeDados, " ", out QrCodeDados);

        var Abertura = Registro_RetornaConversao("<qrCode>");
        var Fechamento = Registro_RetornaConversao("</qrCode>");

        // If the model has no QR conversion, the whole QR block is removed.
        if (Abertura == null || string.IsNullOrWhiteSpace(Abertura.Para))
        {
            return "";
        }

        // The raw data length plus the model's addend is split into low and high bytes, so a sum
        // of 300 gives minLeng 44 and MaxLeng 1. The length is taken before any base64 encoding.
        var soma = QrCodeDados.Length + CodigoModelo.QrCode.TamanhoSoma;

        byte minLeng = (byte)((soma & 0x00FF));
        byte MaxLeng = (byte)((soma & 0xFF00) >> 8);

        String Retorno = String.Empty;
        // The length bytes go in as decimal parts, which TraduzComando turns into those bytes.
        Retorno = Abertura.Para.Replace("@qrCode.minByte", minLeng.ToString());
        Retorno = Retorno.Replace("@qrCode.maxByte", MaxLeng.ToString());
        // The base64 choice comes from the BarCode settings, the same flag that makes Ret_BarCODE
        // decode.
        if (IsEncoded64())
        {
            QrCodeDados = QrCodeDados.ToBase64();
        }

        if (CodigoModelo.QrCode.ModoImagem == true)
        {
            QrCodeDados = ConvertBitMap(QrCodeDados);
        }

        // The payload goes in after translating, so digits and semicolons in it stay text.
        Retorno = TraduzComando(Retorno).Replace("@qrCode.value", QrCodeDados);
        // A model without a closing QR conversion throws here, and Traduz reports that as
        // ApplicationException.
        return Retorno + TraduzComando(Fechamento.Para);
    }

    private static string ConvertBitMap(string qrCode)
    {
        try
        {
            return "*ERRO AO GERAR QRCODE: NAO IMPELMENTADO*";
        }
        catch (Exception ex)
        {

            return "*ERRO AO GERAR QRCODE:" + ex.Message + " *";
        }
    }

    private void DownloadJsonHomologacao()
    {
        try
        {
            // The request blocks on Result, and every error is swallowed. The caller decides what
            // to do by checking whether the file exists.
            using var client = new HttpClient();
            client.DefaultRequestHeaders.Add("Domain", "app.printvendor.example");
            var response = client.GetAsync("https://api-equipamentos-homologados.printvendor.example/api/v1/impressoras/homologadas/completo").Result;
            // The response body is written whatever the status code, replacing the previous file.
            File.WriteAllText(localImpHomologadas, response.Content.ReadAsStringAsync().Result);
        }
        catch
        {

        }
    }
    public ImpressorasHomologadasDTO Registro_CarregarImpressoras()
    {
        try
        {
            if (!File.Exists(localImpHomologadas))
            {
                DownloadJsonHomologacao();
            }
            else
            {
                FileInfo fileInfo = new FileInfo(localImpHomologadas);
                // The file is refreshed once its last write time is more than fifteen days old.
                if (fileInfo.LastWriteTimeUtc < DateTime.Now.AddDays(-15))
                {
                    DownloadJsonHomologacao();
                }
            }

            // Checked again because a failed download leaves no file behind.
            if (!File.Exists(localImpHomologadas))
            {
                throw new ApplicationException("Arquivo de configuração não encontrado.");
            }

            var Json = File.ReadAllText(localImpHomologadas);
            if (string.IsNullOrWhiteSpace(Json))
            {
                throw new ApplicationException("Arquivo de configuração esta vazio ou inválido");
            }

            return JsonConvert.DeserializeObject<ImpressorasHomologadasDTO>(Json);
        }
        catch (ApplicationException)
        {

            throw;
        }
        catch (Exception)
        {

            throw;
        }
    }

    private string Registro_RetornaCodigoBarCode(string xDadosBarCode)
    {
        ConflictReplaceSolver(xDadosBarCode, " ", out xDadosBarCode);

        XElement el = XElement.Parse("<codigo>" + xDadosBarCode + "</codigo>");

        string Comando = string.Empty;

        // All four attributes are required, and a missing one throws through to Traduz.
        int Altura = Converte.ToInt(el.Element("barcode").Attribute("altura").Value);
        int Largura = Converte.ToInt(el.Element("barcode").Attribute("largura").Value);
        int Legenda = Converte.ToInt(el.Element("barcode").Attribute("legenda").Value);
        int Orientacao = Converte.ToInt(el.Element("barcode").Attribute("orientacao").Value);
        string Valor = el.Element("barcode").Value;

        // Gives the line count as a ceiling. For example, 25 digits with Colunas 12 give 2 plus 1,
        // so 3 lines.
        int QtdDigitosValidos = Valor.Length / MaxColunasBarCode() + (Valor.Length % MaxColunasBarCode() > 0 ? 1 : 0);
        int linhaAtual = 0;

        var ValorTotal = Valor.Length;

        // Widens the total by the remainder: 25 mod 3 is 1, so the total is 26 and each line holds
        // 26/3 = 8 characters.
        if (Valor.Length % QtdDigitosValidos != 0)
            ValorTotal = ValorTotal + (Valor.Length % QtdDigitosValidos);

        // The value is split into centred lines of that width, and each line becomes its own
        // barcode command.
        foreach (var initem in Alinhamento.AlinhamentoMultiLinhasSemEspaco(Alinhamento.Orientacao.CentroExatamente, Valor, ValorTotal / QtdDigitosValidos).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
        {
            Comando = Comando + TraduzComando(Ret_BarCODE(initem, Altura, Largura, Legenda));

            // A newline goes between lines but not after the last one.
            if (QtdDigitosValidos - 1 > linhaAtual)
                Comando = Comando + Environment.NewLine;

            linhaAtual++;
        }

        return Comando;
    }

    private ConversaoImpressoraDTO Registro_RetornaConversao(string ValorProcurado)
    {
        try
        {
            // Returns the first conversion whose De contains the searched text, ignoring case, or
            // null when no model is loaded.
            return CodigoModelo?.Conversoes?.Where(x => x.De.Contains(ValorProcurado, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }
        catch
        {
            return null;
        }
    }

    private int MaxColunasBarCode()
    {
        try
        {
            // Falls back to one column when the model has no BarCode settings.
            return CodigoModelo?.BarCode?.Colunas ?? 1;
        }
        catch
        {
            return 1;
        }
    }

    private bool IsEncoded64()
    {
        try
        {
            // A missing BarCode section throws, and the catch turns that into false. The same
            // applies to RepresentarTamanhoEmChar.
            return CodigoModelo.BarCode.Base64;
        }
        catch
        {
            return false;
        }
    }

    private bool RepresentarTamanhoEmChar()
    {
        try
        {
            return CodigoModelo.BarCode.TamanhoEmChar;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// xValorProcurado = Filtro no proprio De
    /// </summary>
    private void ConflictReplaceSolver(string xEntrada, string xValorProcurado, out string xSaida)
    {
        // Only a conversion whose De equals the value exactly is used. Its translated Para is
        // replaced back with De, undoing the earlier conversion inside barcode or QR data.
        var ConvFilter = CodigoModelo.Conversoes.Where(x => x.De == xValorProcurado);
        if (ConvFilter.FirstOrDefault() != null)
        {
            xEntrada = xEntrada.Replace(TraduzComando(ConvFilter.FirstOrDefault().Para), ConvFilter.FirstOrDefault().De);
        }
        xSaida = xEntrada;
    }

    private string NumberToASCII(string xValor)
    {
        string Retorno = string.Empty;

        foreach (var v in xValor.ToCharArray())
        {
            // Each character is written as the first byte of its Encoding.Default form followed by
            // a semicolon, so 12 gives 49;50;. TraduzComando later turns this back into the text
            // 12, instead of one character with code 12.
            Retorno += $"{Encoding.Default.GetBytes(v.ToString())[0]};";
        }

        return Retorno;
    }

    private string Ret_BarCODE(string BarCODE, int xAltura, int xLargura, int xLegenda)
    {
        try
        {
            string Retorno = string.Empty;
            var AberturaSufixo = Registro_RetornaConversao("<barcode>");

            if (AberturaSufixo == null)
            {
                return "";
            }

            // The template is still in semicolon form, and Registro_RetornaCodigoBarCode
            // translates it after the placeholders are filled.
            Retorno += AberturaSufixo.Para;

            // The attribute is a percentage of the model maximum, using integer division, so 50
            // with MaxAltura 200 gives 100. The result is then raised to the minimum.
            xAltura = CodigoModelo.BarCode.MaxAltura * xAltura / 100; //Converte a % para o valor;
            if (xAltura < CodigoModelo.BarCode.MinAltura) xAltura = CodigoModelo.BarCode.MinAltura;

            xLargura = CodigoModelo.BarCode.MaxLargura * xLargura / 100; //Converte a % para o valor
            if (xLargura < CodigoModelo.BarCode.MinLargura) xLargura = CodigoModelo.BarCode.MinLargura;


            string InAltura = xAltura.ToString();
            string InnLargura = xLargura.ToString();

            if (IsEncoded64())
            {
                // When the base64 flag is set, the barcode value is decoded here, while QR data is
                // encoded instead.
                BarCODE = BarCODE.ToString(0)!.FromBase64();
            }

            if (RepresentarTamanhoEmChar())
            {
                InAltura = NumberToASCII(InAltura);
                InnLargura = NumberToASCII(InnLargura);
            }

            Retorno = Retorno.Replace("@barcode.altura", InAltura);
            Retorno = Retorno.Replace("@barcode.largura", InnLargura);
            Retorno = Retorno.Replace("@barcode.value", BarCODE.ToString(0));
            Retorno = Retorno.Replace("@barcode.legenda", xLegenda.ToString());

            // The sum uses the value length after any decoding, plus the model's addend.
            Retorno = Retorno.Replace("@barcode.resultadosoma", (BarCODE.Length + CodigoModelo.BarCode.TamanhoSoma).ToString());

            return Retorno;
        }
        catch
        {
            // Any failure leaves this barcode line empty.
            return "";
        }
    }

    private void Registro_RetornaDados(MatchCollection Collection, string Tag, ref string Dados, bool FecharTag = false, bool BarCode = true)
    {

        if (Collection.Count == 0)
            return;

        // FecharTag chooses whether the opening tag is stripped in the form <tag> or in the form
        // <tag followed by a space.
        string TagProcura = FecharTag ? "<" + Tag + ">" : "<" + Tag + " ";

        foreach (Match mt in Collection)
        {
            string TxtProc = mt.Groups[0].Value;
            string TxtReplace = mt.Groups[1].Value;

            TxtReplace = TxtReplace.Replace(TagProcura ?? "", "", true, CultureInfo.CurrentCulture);
            TxtReplace = TxtReplace.Replace("</" + Tag + ">", "", true, CultureInfo.CurrentCulture);

            string valor = String.Empty;
            if (BarCode)
            {
                // Barcodes get the whole match because the attributes are needed. QR codes get
                // only the captured content.
                valor = Registro_RetornaCodigoBarCode(TxtProc);
            }
            else
            {
                valor = Ret_QRCODE(TxtReplace);
            }
            // Every occurrence of the matched text is replaced, ignoring case. Identical blocks
            // are all handled on the first pass, and later matches find nothing left to replace.
            Dados = Dados.Replace(mt.Value ?? "", valor, true, CultureInfo.CurrentCulture);
        }
    }

    public string AvisoSonoro()
    {
        try
        {
            // Without a model, the null sequence makes TraduzComando throw, and the catch returns
            // empty. AbrirGaveta behaves the same way.
            return TraduzComando(CodigoModelo?.Beep.ToString());
        }
        catch
        {
            return string.Empty;
        }
    }

    public string AbrirGaveta()
    {
        try
        {
            return TraduzComando(CodigoModelo?.Gaveta.ToString());
        }
        catch
        {
            return string.Empty;
        }
    }

    public List<ModeloImpressoraDTO> ModelosImpressorasHomologadas()
    {
        var Retorno = new List<ModeloImpressoraDTO>();
        try
        {
            var homologadas = Registro_CarregarImpressoras();
            foreach (var item in homologadas.Modelos)
            {
                Retorno.Add(item);
            }
            // Models are sorted by the first entry in their name list.
            return Retorno.OrderBy(r => r.Modelo?.FirstOrDefault()).ToList();
        }
        catch
        {
            // On any failure, the list built so far is returned instead of an exception.
            return Retorno;
        }
    }
}
