/*
 * Reads and writes small XML data files through DataSet and offers static helpers for tags, text
 * escaping and schema validation. Instance methods share the caminhoarquivo and descricao fields
 * and report their outcome through the inherited RetNumero and RetTexto instead of throwing.
 * InserirXML calls CriarArquivo when the file is missing and otherwise appends a row, while
 * RetornaXmlUF and RetornaXmlPaises set the path and then call RetornaXml. Both ValidarArquivoXML
 * overloads read the document with a validating XmlReader whose event handlers write into static
 * fields. Each overload reads those fields back once Read returns.
 */
using System.Data;

namespace Callebex.Shared.Impressao.Tool.Utils;

using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Xml.Linq;
using System.Xml.Schema;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Callebex.Tools.Core;

public class Xml : Propriedades
{
    public Xml()
    {

    }

    private string caminhoarquivo = string.Empty;
    /// <summary>
    /// CriarArquivo, RetornaXml and InserirXML read the backing field directly, so any value
    /// assigned here is the path they use.
    /// </summary>
    public string CaminhoArquivo
    {
        get
        {
            return this.caminhoarquivo.ToString();
        }
        set
        {
            this.caminhoarquivo = Converte.ToString(value, 0);
        }
    }

    private string descricao = string.Empty;
    public string Descricao
    {
        get
        {
            return this.descricao.ToString();
        }
        set
        {
            this.descricao = Converte.ToString(value, 0);
        }
    }

    /// <summary>
    /// Runs once, before the type is first used, and sets an AppContext switch for the whole
    /// process, not per instance.
    /// </summary>
    static Xml()
    {
        System.AppContext.SetSwitch("Switch.System.Xml.IgnoreEmptyKeySequences", true);
    }

    /// <summary>
    /// When ToNumericString of the input has 14 characters, 12345678000195 becomes
    /// 12.345.678/0001-95; with 11, 12345678901 becomes 123.456.789-01; any other length returns
    /// doc unchanged, and null returns an empty string.
    /// </summary>
    public static string FormataDocumento(string doc)
    {
        if (doc == null)
        {
            return "";
        }

        if (doc.ToNumericString().Length == 14)
        {
            doc = doc.ToNumericString();
            return doc.Substring(0, 2) + "." + doc.Substring(2, 3) + "." + doc.Substring(5, 3) + "/" + doc.Substring(8, 4) + "-" + doc.Substring(12, 2);
        }
        else if (doc.ToNumericString().Length == 11)
        {
            doc = doc.ToNumericString();
            return doc.Substring(0, 3) + "." + doc.Substring(3, 3) + "." + doc.Substring(6, 3) + "-" + doc.Substring(9, 2);
        }
        else
        {
            return doc;
        }
    }

    /// <summary>
    /// Writes a DataTable named tabela with one descricao column and a single row holding
    /// descricao, replacing any file at the path; any failure, including a path with no directory
    /// part, sets RetNumero to 1 and returns false.
    /// </summary>
    private bool CriarArquivo()
    {
        try
        {
            //verifica se existe a pasta do arquivo, se não existir, cria.
            String diretorio = Path.GetDirectoryName(this.caminhoarquivo.ToString()).ToString();
            if (!new DirectoryInfo(diretorio.ToString()).Exists) { Directory.CreateDirectory(diretorio.ToString()); }

            DataTable dtNova = new DataTable("tabela");
            dtNova.Columns.Add("descricao", typeof(string));
            dtNova.Rows.Add(this.descricao);
            dtNova.WriteXml(this.caminhoarquivo.ToString());

            this.RetNumero = 0;
            this.RetTexto = "Arquivo xml criado com sucesso.";
            return true;
        }
        catch
        {
            this.RetNumero = 1;
            this.RetTexto = "Erro ao criar o arquivo xml.";
            return false;
        }
    }

    /// <summary>
    /// Always returns a DataSet, which is empty when the file is missing or cannot be read;
    /// RetNumero is reset to 0 and not changed here, so callers must inspect the tables to detect
    /// failure.
    /// </summary>
    public DataSet RetornaXml()
    {
        this.RetNumero = 0;
        this.RetTexto = string.Empty;
        DataSet dataset = new DataSet();
        try
        {
            FileInfo arquivoxml = new FileInfo(this.caminhoarquivo.ToString());
            if (arquivoxml.Exists)
            {
                dataset.ReadXml(this.caminhoarquivo.ToString());
            }
            return dataset;
        }
        catch
        {
            return dataset;
        }
    }

    /// <summary>
    /// An empty folder returns null with RetNumero 1; otherwise the path is built with backslashes
    /// and stays set on the instance after the call.
    /// </summary>
    public DataSet RetornaXmlUF(string xPastaSistema)
    {
        this.RetNumero = 0;
        this.RetTexto = "";
        if (string.IsNullOrEmpty(xPastaSistema))
        {
            this.RetNumero = 1;
            this.RetTexto = "Informe a pasta do sistema.";
            return null;
        }
        else
        {
            this.CaminhoArquivo = xPastaSistema + "\\arquivos\\xml\\padrao\\uf.xml";
            return this.RetornaXml();
        }
    }

    public DataSet RetornaXmlPaises(string xPastaSistema)
    {
        this.RetNumero = 0;
        this.RetTexto = string.Empty;

        if (string.IsNullOrEmpty(xPastaSistema))
        {
            this.RetNumero = 1;
            this.RetTexto = "Informe a pasta do sistema.";
            return null;
        }
        else
        {
            this.CaminhoArquivo = xPastaSistema.ToString() + "\\arquivos\\xml\\padrao\\paises.xml";
            return this.RetornaXml();
        }
    }

    /// <summary>
    /// Both fields must be non-empty. A missing file is created with descricao as its first row. An
    /// existing file is loaded, receives one new row and is then written back whole.
    /// </summary>
    public bool InserirXML()
    {
        if (string.IsNullOrEmpty(caminhoarquivo))
        {
            this.RetNumero = 1;
            this.RetTexto = "Digite o caminho do arquivo";
            return false;
        }
        if (string.IsNullOrEmpty(descricao))
        {
            this.RetNumero = 1;
            this.RetTexto = "Digite o valor da descrição";
            return false;
        }
        try
        {
            FileInfo arquivoxml = new FileInfo(this.caminhoarquivo.ToString());
            if (!arquivoxml.Exists)
            {
                this.RetNumero = 0;
                this.RetTexto = string.Empty;
                // CriarArquivo already writes descricao as the first row, so returning here keeps
                // the value from being added twice.
                if (!this.CriarArquivo()) { return false; }
                return true;
            }
        }
        catch
        {
            this.RetNumero = 1;
            this.RetTexto = "Erro ao verificar se o arquivo existe.";
            return false;
        }

        try
        {
            DataSet dados = new DataSet();
            dados.ReadXml(this.caminhoarquivo.ToString());
            // The file must hold at least one table with a descricao column; otherwise this throws
            // and the catch reports the exception message.
            DataRow row = dados.Tables[0].NewRow();
            row["descricao"] = this.descricao.ToString();
            dados.Tables[0].Rows.Add(row);
            dados.WriteXml(this.caminhoarquivo);
            this.RetNumero = 0;
            this.RetTexto = "valores inseridos com sucesso.";
            return true;
        }
        catch (Exception err)
        {
            this.RetNumero = 1;
            this.RetTexto = "Erro ao inserir os dados no arquivo existente. " + err.Message;
            return false;
        }
    }

    /// <summary>
    /// Takes the first, non-greedy regex match and returns the text between its first '&gt;' and
    /// last '&lt;'; for tag b in &lt;a&gt;&lt;b x="1"&gt;42&lt;/b&gt;&lt;/a&gt; the match is &lt;b
    /// x="1"&gt;42&lt;/b&gt;, abreTag is 9, fechaTag is 11, giving 42. xNomeTag goes into the
    /// pattern unescaped. With no match, Substring(0, -1) throws and the fallback is tried.
    /// </summary>
    public static string RetTag(string xTextoXml, string xNomeTag)
    {
        try
        {
            Match retorno = new Regex("<" + xNomeTag + @"\b[^>]*>(.*?)</" + xNomeTag + @">").Match(xTextoXml);
            int abreTag = retorno.Value.IndexOf(">") + 1;
            int fechaTag = retorno.Value.LastIndexOf("<");
            return retorno.Value.Substring(abreTag, fechaTag - abreTag);
        }
        catch
        {
            try
            {
                // The fallback re-serializes the parsed element without formatting and runs the
                // same search; parse or search failure yields an empty string.
                return RetTag(XElement.Parse(xTextoXml), xNomeTag);
            }
            catch
            {
                return string.Empty;
            }
        }
    }

    private static string RetTag(XElement xTextoXml, string xNomeTag)
    {
        try
        {
            Match retorno = new Regex("<" + xNomeTag + @"\b[^>]*>(.*?)</" + xNomeTag + @">").Match(xTextoXml.ToString(SaveOptions.DisableFormatting));
            int abreTag = retorno.Value.IndexOf(">") + 1;
            int fechaTag = retorno.Value.LastIndexOf("<");
            return retorno.Value.Substring(abreTag, fechaTag - abreTag);
        }
        catch
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Returns the InnerXml of every element with that name, in document order, so nested markup is
    /// kept. Invalid XML and a missing tag both end in the outer catch and return null, so callers
    /// cannot tell them apart.
    /// </summary>
    public static List<String> RetTagList(String xTextoXml, String xNomeTag)
    {
        try
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xTextoXml);
            }
            catch
            {
                throw new Exception("O arquivo xml não é válido");
            }

            //Busca o elemento TAG dentro do XML
            var nList = doc.GetElementsByTagName(xNomeTag);
            //Se não achou o elemento
            if (nList.Count == 0)
            {
                throw new Exception("Tag '" + xNomeTag + "' não encontrada no documento");
            }

            //Lista retorno
            List<String> retorno = new List<string>();

            //Percorre os possíveis ELEMENTOS dentro do XML
            foreach (XmlNode nome in nList)
            {
                //Pega o valor dentro do elemento encontrado
                retorno.Add(nome.InnerXml);
            }

            return retorno;
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Only the first match's text is used, but string.Replace swaps every identical occurrence of
    /// it; the new tag drops the original attributes, so &lt;v a="1"&gt;5&lt;/v&gt; with 9 becomes
    /// &lt;v&gt;9&lt;/v&gt;, and xNovoValorTag is inserted as given.
    /// </summary>
    public static string ReplaceTag(string xTextoXml, string xNomeTag, string xNovoValorTag)
    {
        try
        {
            Match retorno = new Regex("<" + xNomeTag + @"\b[^>]*>(.*?)</" + xNomeTag + @">").Match(xTextoXml);
            if (retorno.Length == 0) { return xTextoXml; }
            string tagPronta = "<" + xNomeTag + ">" + xNovoValorTag + "</" + xNomeTag + ">";
            return xTextoXml.Replace(retorno.Value.ToString(), tagPronta);
        }
        catch
        {
            return xTextoXml;
        }
    }

    /// <summary>
    /// Strips accents and trims, keeps only characters 32 to 126, turns each CR and LF into ';' and
    /// drops everything else; Ação\r\nX becomes Acao;;X before escaping.
    /// </summary>
    public static string? LimpaString(string? xTexto)
    {
        if (xTexto == null) { return null; }
        String newrealtexto = Xml.RetiraAcentos(xTexto).Trim();

        String xreceived = String.Empty;
        if (xTexto != null || xTexto != String.Empty)
        {
            foreach (char c in newrealtexto.ToString().ToCharArray())
            {
                if (c >= (char)32 && c <= (char)126)
                {
                    xreceived += c;
                }
                else if (c == (char)10 || c == (char)13)
                {
                    xreceived += ';';
                }
            }
            //Troca os caracteres problematicos
            xreceived = xreceived.Replace("&", "&amp;");
            // These run after & has been escaped, so the ampersands they add are not escaped
            // again.
            xreceived = xreceived.Replace("<", "&lt;");
            xreceived = xreceived.Replace(">", "&gt;");
            xreceived = xreceived.Replace("\"", "&quot;");
            xreceived = xreceived.Replace("'", "&#39;");

        }
        return xreceived;
    }

    /// <summary>
    /// &amp; is replaced first so the entities added after it are not re-escaped; a null input
    /// throws, since there is no null check.
    /// </summary>
    public static string AtributoXml(string xEntrada)
    {
        xEntrada = xEntrada.Replace("&", "&amp;");
        xEntrada = xEntrada.Replace("<", "&lt;");
        xEntrada = xEntrada.Replace(">", "&gt;");
        xEntrada = xEntrada.Replace("\"", "&apos;");
        xEntrada = xEntrada.Replace("'", "&apos;");

        return xEntrada;
    }

    /// <summary>
    /// The input is wrapped as given, with no escaping or checking of its content.
    /// </summary>
    public static string CampoXml(string xEntrada)
    {
        return "<![CDATA[" + xEntrada + "]]>";
    }

    /// <summary>
    /// Each character from[i] is replaced by to[i], so the two strings must stay the same length
    /// and aligned position by position.
    /// </summary>
    public static string RetiraAcentos(string texto)
    {
        if (texto == null) { return null; }
        String from = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
        String to = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

        for (int i = 0; i < from.Length; i++)
        {
            texto = texto.Replace(from[i].ToString(), to[i].ToString());
        }
        return texto;
    }

    /// <summary>
    /// An empty schema set returns true at once with an empty retValidacao element. Each schema
    /// error adds an erro element to xErros with campo (the node name), valor (the last text read)
    /// and desc (the schema annotation, if any). Any exception during load, compile or read returns
    /// false.
    /// </summary>
    public static bool ValidarArquivoXML(string xml, XmlSchemaSet xSchema, out XElement xErros)
    {
        xErros = new XElement("retValidacao");
        if (xSchema.Count == 0) { return true; }

        try
        {
            //Indica se ao menos um campo falhou na validação
            bool errs = false;

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(xSchema);
            settings.Schemas.Compile();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += new ValidationEventHandler(ValidarArquivoXmlHandlerXML);

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The reader validates doc.InnerXml, so malformed input throws at LoadXml and ends in
            // the catch before any validation happens.
            XmlReader reader = XmlReader.Create(new StringReader(doc.InnerXml), settings);

            // The handler and this loop share only this static field, so it is cleared before
            // reading and again after each error is recorded.
            elemento_validado = null;
            String val = String.Empty;

            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    // val is cleared at each element start, so valor holds text from the current
                    // element or is empty.
                    val = String.Empty;
                }

                if (reader.NodeType == XmlNodeType.Text)
                {
                    val = reader.Value;
                }

                // A non-null field means the handler fired during the Read just done, so the error
                // is attributed to the node the reader is now on.
                if (elemento_validado != null)
                {
                    errs = true;
                    elemento_validado.Add(new XAttribute("campo", reader.Name));
                    elemento_validado.Add(new XAttribute("valor", val.ToString()));

                    try
                    {
                        if (reader.SchemaInfo != null && reader.SchemaInfo.SchemaElement != null && reader.SchemaInfo.SchemaElement.Annotation != null && reader.SchemaInfo.SchemaElement.Annotation.Items.Count > 0)
                        {
                            XmlSchemaDocumentation doc1 = reader.SchemaInfo.SchemaElement.Annotation.Items[0] as XmlSchemaDocumentation;
                            // If the first annotation item is not XmlSchemaDocumentation or has no
                            // markup, this throws and the catch uses the node name as desc
                            // instead.
                            elemento_validado.Add(new XAttribute("desc", doc1.Markup[0].Value));
                        }
                    }
                    catch
                    {
                        elemento_validado.Add(new XAttribute("desc", reader.Name));
                    }

                    xErros.Add(elemento_validado);
                    elemento_validado = null;
                }
            }
            reader.Close();

            return !errs;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Each validation event marks the result false and appends its message with a trailing '|', so
    /// two errors give msg1|msg2|. On an exception, xErros holds the messages gathered so far, " -
    /// " and the stack trace.
    /// </summary>
    public static bool ValidarArquivoXML(string xml, XmlSchemaSet xSchema, out string xErros)
    {
        xErros = string.Empty;
        try
        {
            ret_validar_xml = true;
            ret_validar_xml_erros = string.Empty;
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(xSchema);
            settings.Schemas.Compile();
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += new ValidationEventHandler(ValidarArquivoXmlHandler);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlReader reader = XmlReader.Create(new StringReader(doc.InnerXml), settings);
            while (reader.Read()) { }
            reader.Close();

            xErros = xErros + ret_validar_xml_erros;

            return ret_validar_xml;
        }
        catch (Exception ex)
        {
            xErros = ret_validar_xml_erros + " - " + ex?.StackTrace;
            return false;
        }
    }

    /// <summary>
    /// Replaces the static element on each event, so if several events fire during one Read only
    /// the last is recorded.
    /// </summary>
    private static void ValidarArquivoXmlHandlerXML(object sender, ValidationEventArgs e)
    {
        try
        {
            if (e.Exception.Message != null)
            {
                elemento_validado = new XElement("erro");
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// All three are shared by every call; the string overload resets the first two before reading,
    /// and the XElement overload clears the third.
    /// </summary>
    private static bool ret_validar_xml = true;
    private static string ret_validar_xml_erros = string.Empty;
    private static XElement? elemento_validado = null;
    /// <summary>
    /// Each message loses a fixed namespace prefix before it is appended with a '|' separator.
    /// </summary>
    private static void ValidarArquivoXmlHandler(object sender, ValidationEventArgs e)
    {
        try
        {
            ret_validar_xml = false;

            if (e.Exception.Message != null)
            {
                String mensagem = e.Exception.Message.Replace("http://www.portalfiscal.inf.br/nfe:", "");
                ret_validar_xml_erros = ret_validar_xml_erros + mensagem + "|";
            }
        }
        catch
        {
        }
    }
}
