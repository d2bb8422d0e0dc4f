using System.Text.RegularExpressions;
using System.Xml.Linq;
using Callebex.Tools.Core;

namespace Callebex.Shared.Impressao.Tool.Impressoras;

/// <summary>
/// This is the base renderer. Subclasses supply the code for each tag, and FormataImpressao sets
/// the order in which they are applied.
/// </summary>
public abstract class Impressora
{
   #region Codigos impressora

   /// <summary>
   /// Inicio de fonte Condensada
   /// </summary>
   public abstract String InicioCondensado();
   /// <summary>
   /// Fim de fonte Condensada
   /// </summary>
   public abstract String FimCondensado();
   /// <summary>
   /// Codigo para gerar QrCode
   /// </summary>
   public abstract String QrCode(String qrCODE);
   /// <summary>
   /// Codigo para gerar BarCode
   /// </summary>
   public abstract String BarCODE(String BarCODE);
   /// <summary>
   /// Inicio de fonte negrito
   /// </summary>
   public abstract String InicioNegrito();
   /// <summary>
   /// Fim de fonte negrito
   /// </summary>
   public abstract String FimNegrito();
   /// <summary>
   /// Codigo para gerar quebra de página
   /// </summary>
   public abstract String Guilhotina();
   /// <summary>
   /// Alinha na esquerda
   /// </summary>
   public abstract String Esquerda();
   /// <summary>
   /// Alinha na direita
   /// </summary>
   public abstract String Direita();
   /// <summary>
   /// Alinha no centro
   /// </summary>
   public abstract String Centralizado();
   /// <summary>
   /// Inicio de fonte expandida
   /// </summary>
   public abstract String InicioExpandido();
   /// <summary>
   /// Fim de fonte expandida
   /// </summary>
   public abstract String FimExpandido();
   /// <summary>
   /// Inicio de fonte grande
   /// </summary>
   public abstract String InicioGrande();
   /// <summary>
   /// Fim de fonte grande
   /// </summary>
   public abstract String FimGrande();
   /// <summary>
   /// Inicio de fonte gigante
   /// </summary>
   public abstract String InicioGigante();
   /// <summary>
   /// Fim de fonte gigante
   /// </summary>
   public abstract String FimGigante();
   /// <summary>
   /// Comando que fixa a gaveta do caixa
   /// </summary>
   public abstract String AbrirGaveta();
   /// <summary>
   /// Comando que fixa o beep da impressora
   /// </summary>
   public abstract String AvisoSonoro();
   /// <summary>
   /// Finaliza o arquivo de impressão
   /// </summary>
   public abstract string FinalizarArquivo(string texto);
   /// <summary>
   /// Validação principal, deve ser implementada em cima de regras padrões
   /// </summary>
   public abstract String ValidarDocumento(String texto);

   #endregion

   #region Methods Implements
   /// <summary>
   /// Alinha o texto passado conforme as configurações
   /// </summary>
   /// <param name="alinha">Conteúdo que será validado e formatado</param>
   /// <returns>Texto finalizado para impressão</returns>
   public virtual String Alinha(String alinha)
   {
      // Any parse or format error gives an empty string, so the whole alinha block disappears from
      // the output.
      try
      {
         //Criar uma nova estrutura de XML grande 
         XElement xml = XElement.Parse("<codigo>" + alinha.Replace("&nbsp;", " ") + "</codigo>");

         String caractere = xml.Element("alinha").Attribute("caractere")?.Value ?? " ";
         Int32 tamanho = xml.Element("alinha").Attribute("tamanho")?.Value.ToInt() ?? 0;
         String alinhar = xml.Element("alinha").Attribute("lado")?.Value ?? "esquerda";
         String formato = xml.Element("alinha").Attribute("formato")?.Value;

         String texto = xml.Element("alinha").Value;
         if (!formato.IsNullOrWhiteSpace())
         {
            // Formatting goes through decimal, so a formato of "N2" turns "1234.5" into "1,234.50"
            // under the current culture.
            texto = texto.ToDecimal().ToString(formato);
         }

         //Tenta converter o enum
         if (!Enum.TryParse(alinhar, true, out Alinhamento.Orientacao orientacao))
         {
            orientacao = Alinhamento.Orientacao.Esquerda;
         }
         return Alinhamento.Alinha(orientacao, texto, tamanho, caractere);
      }
      catch
      {
         return String.Empty;
      }
   }

   /// <summary>
   /// Retorna o texto expecífico conforme os códigos para cada impressora
   /// </summary>
   /// <param name="texto">Texto
   /// Negrito: <n>Exemplo</n>
   /// QrCode: <qrCODE>55999999999</qrCODE>
   /// BarCode: <barcode altura="10" largura="10"  legenda="false" orientacao="0">550000,1,2</barcode>
   /// Texto Condensado: <cond>Exemplo</cond>
   /// Texto grande: <grande>Exemplo</grande>
   /// Texto Expandido: <expandido>Exemplo</expandido>
   /// Texto Gigante: <gigante>Exemplo</gigante>
   /// Guilhotina: <guilhotina>
   /// Esquerda: <esquerda>
   /// Direita: <direita>
   /// Alinhamento horizontal: <alinha lado="esquerda ou direita ou centralizado" tamanho="48" caractere=" " > TESTE ALINHAMENTO </alinha>
   /// Alinhar no centro: <centro>
   /// Comandos Utilizar Ctrl+C e outros: <comando> 03 </comando> 
   /// </param>
   /// <returns>String</returns>
   public virtual String FormataImpressao(String texto)
   {
      //Validação do texto relacionado ao modelo
      String textoOriginal = texto;
      texto = this.ValidarDocumento(texto);

      //Negrito
      texto = texto.Replace("<n>", this.InicioNegrito());
      texto = texto.Replace("</n>", this.FimNegrito());

      //Condensado
      texto = texto.Replace("<cond>", this.InicioCondensado());
      texto = texto.Replace("</cond>", this.FimCondensado());

      //Expandido
      texto = texto.Replace("<expandido>", this.InicioExpandido());
      texto = texto.Replace("</expandido>", this.FimExpandido());

      //Grande
      texto = texto.Replace("<grande>", this.InicioGrande());
      texto = texto.Replace("</grande>", this.FimGrande());

      //Gigante
      texto = texto.Replace("<gigante>", this.InicioGigante());
      texto = texto.Replace("</gigante>", this.FimGigante());

      //Guilhotina
      texto = texto.Replace("<guilhotina>", this.Guilhotina());

      //Esquerda
      texto = texto.Replace("<esquerda>", this.Esquerda());

      //Direita
      texto = texto.Replace("<direita>", this.Direita());
      //Centro
      texto = texto.Replace("<centro>", this.Centralizado());

      //Código Ascii conforme a impressora - Comando e codigo Ascii
      while (texto.Contains("<comando>") && textoOriginal.Contains("</comando>"))
      {
         texto = this.TratarComando(texto);
      }

      //Barcode, se existir caracter barcode
      while (texto.Contains("<barcode") && texto.Contains("</barcode>"))
      {
         texto = texto.Replace(texto.Substring(
            texto.IndexOf("<barcode"),
            texto.IndexOf("</barcode>") +
            "</barcode>".Length -
            texto.IndexOf("<barcode")), this.BarCODE(
            texto.Substring(
               texto.IndexOf("<barcode"),
               texto.IndexOf("</barcode>") +
               "</barcode>".Length -
               texto.IndexOf("<barcode"))));
      }

      //QrCODE, se existir caracter QrCODE
      Regex qrCode = new Regex(@"<qrCODE\b[^>]*>(.*?)<\/qrCODE>", RegexOptions.IgnoreCase);
      // The QR code regex is case-insensitive, but only the exact-case "<qrCODE>" tags are
      // stripped from the payload.
      foreach (Match m in qrCode.Matches(texto))
      {
         texto = texto.Replace(m.Value,
            this.QrCode(
               m.Value.Replace("<qrCODE>", "").
               Replace("</qrCODE>", "")
               .Replace("<br/>",System.Environment.NewLine)
            ));
      }

      //Alinha Personalizado
      Regex alinha = new Regex(@"<alinha\b[^>]*>(.*?)<\/alinha>", RegexOptions.IgnoreCase);
      // This runs last, after the other tags are substituted, so any other tag inside an alinha
      // block has already been expanded and will not parse as XML.
      foreach (Match m in alinha.Matches(texto))
      {
         texto = texto.Replace(m.Value, this.Alinha(m.Value));
      }

      return this.FinalizarArquivo(texto);
   }
   #endregion

   #region Methods Virtuals

   /// <summary>
   /// Substitui os comandos em codigos ascii, conforme a impressora
   /// </summary>
   protected virtual String TratarComando(String texto)
   {
      //retira tags auxiliares
      String toremove = texto.Substring(texto.ToLower().IndexOf("<comando>") + 9);
      toremove = toremove.Substring(0, toremove.ToLower().IndexOf("</comando>"));

      //Monta a string a ser substituida
      String oldstring = texto.Substring(texto.ToLower().IndexOf("<comando>"));
      oldstring = oldstring.Substring(0, oldstring.ToLower().IndexOf("</comando>") + ("</comando>".Length));

      //Decodifica os valores
      String newstring = String.Empty;

      // Each token becomes the character with that decimal code, so "27,64" gives ESC '@'.
      String[] valores = toremove.Split(new String[] { ",", "-", ":", " " }, StringSplitOptions.RemoveEmptyEntries);
      foreach (String command in valores)
      {
         newstring += string.Empty + (Char)command.ToInt();
      }

      //Substitui os valores recém-criados
      texto = texto.Replace(oldstring, newstring);

      return texto;
   }
   #endregion
}
