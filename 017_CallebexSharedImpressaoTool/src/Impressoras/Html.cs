using System.Xml.Linq;
using Callebex.Tools.Core;

namespace Callebex.Shared.Impressao.Tool.Impressoras;

/// <summary>
/// Renders the markup as HTML. Spaces inside the generated tags are temporarily replaced with \x1
/// so that ValidarDocumento's &amp;nbsp; conversion cannot break them, and FinalizarArquivo puts
/// the spaces back.
/// </summary>
public class Html : Impressora
{
   #region Codigos Impressora
   /// <summary>
   /// Validação principal, deve ser implementada em cima de regras padrões
   /// </summary>
   public override string ValidarDocumento(string texto)
   {
      // This runs before any tag is substituted, so only the spaces in the user's text become
      // &nbsp;.
      return texto.Replace("\n", "<br/>").Replace("<br>", "<br/>").Replace(" ", "&nbsp;");
   }

   /// <summary>
   /// Alinhamento: os espaços do bloco voltam a ser &amp;nbsp; para o HTML não juntá-los
   /// </summary>
   public override String Alinha(String alinha)
   {
      return base.Alinha(alinha).Replace(" ", "&nbsp;");
   }

   /// <summary>
   /// Inicio de fonte condensada
   /// </summary>
   public override string InicioCondensado()
   {
      return "<h5>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Fim de fonte condensada
   /// </summary>
   public override string FimCondensado()
   {
      return "</h5>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Formata para imprimir QrCode
   /// </summary>
   public override String QrCode(String qrCODE)
   {
      // The payload is Base64-encoded to go into the image URL. The &nbsp; entities added by
      // validation are turned back into spaces first.
      return "<img src=\"http://codigos.example/retCodigo.aspx?tpcodigo=qrcode&vcodigo=" + qrCODE.Replace("&nbsp;", " ").ToBase64() + "\" style=\"margin-left:12.5%;width:75%;display:block;\">".Replace(' ', '\x1');
   }

   /// <summary>
   /// Formata se é codigo de barra
   /// </summary>
   public override String BarCODE(String BarCODE)
   {
      try
      {
         // The &nbsp; entities are turned back into spaces so the attributes parse as XML. Missing
         // attributes throw, and an empty string is returned.
         XElement xml = XElement.Parse("<codigo>" + BarCODE.Replace("&nbsp;", " ") + "</codigo>");
         Int32 altura = xml.Element("barcode").Attribute("altura").Value.ToInt();
         Int32 largura = xml.Element("barcode").Attribute("largura").Value.ToInt();
         Int32 legenda = xml.Element("barcode").Attribute("legenda").Value.ToInt();
         Int32 orientacao = xml.Element("barcode").Attribute("orientacao").Value.ToInt();

         //Computação de altura pelo tamanho máximo (280)
         altura = (280 * altura) / 100;
         if (altura <= 0) { altura = 280; }

         //Computação de largura pelo tamanho máximo (100)
         largura = (100 * largura) / 100;
         if (largura <= 0) { largura = 100; }

         return "<img src=\"http://codigos.example/retCodigo.aspx?tpcodigo=barras&vcodigo=" + xml.Element("barcode").Value.ToBase64() + "\" style=\"width:" + largura + "%;height:" + altura + "px;display:block;\">";
      }
      catch
      {
         return String.Empty;
      }
   }

   /// <summary>
   /// Inicio de fonte negrito
   /// </summary>
   public override String InicioNegrito()
   {
      return "<div style=\"font-weight:bold\">".Replace(' ', '\x1');
   }

   /// <summary>
   /// Fim de fonte negrito
   /// </summary>
   public override String FimNegrito()
   {
      return "</div>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Codigo para gerar quebra de pagina
   /// </summary>
   public override string Guilhotina()
   {
      return string.Empty;
   }

   /// <summary>
   /// Formata para alinhar na esquerda
   /// </summary>
   public override String Esquerda()
   {
      return "<div style=\"text-align:left\">".Replace(' ', '\x1');
   }

   /// <summary>
   /// Formata para alinhar na direita
   /// </summary>
   public override String Direita()
   {
      return "<div style=\"text-align:right\">".Replace(' ', '\x1');
   }

   /// <summary>
   /// Formata para alinhar na centralizado
   /// </summary>
   public override String Centralizado()
   {
      return "<div style=\"text-align:center\">".Replace(' ', '\x1');
   }

   /// <summary>
   /// Inicio da fonte expandida
   /// </summary>
   public override String InicioExpandido()
   {
      return "<h3>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Fim da fonte expandida
   /// </summary>
   public override String FimExpandido()
   {
      return "</h3>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Inicio da fonte grande
   /// </summary>
   public override String InicioGrande()
   {
      return "<h2>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Fim da fonte grande
   /// </summary>
   public override String FimGrande()
   {
      return "</h2>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Inicio da fonte gigante
   /// </summary>
   public override String InicioGigante()
   {
      return "<h1>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Fim da fonte gigante
   /// </summary>
   public override String FimGigante()
   {
      return "</h1>".Replace(' ', '\x1');
   }

   /// <summary>
   /// Codigo para abrir gaveta
   /// </summary>
   public override string AbrirGaveta()
   {
      return string.Empty;
   }

   /// <summary>
   /// Codigo para tocar o aviso sonoro
   /// </summary>
   public override string AvisoSonoro()
   {
      return string.Empty;
   }

   /// <summary>
   /// Verifica se existe as tags para start-end do doc
   /// </summary>
   public override string FinalizarArquivo(string texto)
   {
      texto = "<html><body style=\"font-family:Lucida Sans Typewriter, courier new;display:inline-block;\"><h4> " + texto + "</h4></body></html>";
      // This final step restores the spaces that were protected as \x1 throughout rendering.
      return texto.Replace('\x1', ' ');
   }
   #endregion
}
