namespace Callebex.Shared.Impressao.Tool.Models;

/// <summary>
/// This is the command set for one printer brand. It is looked up through
/// ModeloImpressoraDTO.Codigo.
/// </summary>
public class CodigoImpressoraDTO
{
   # region Propriedades Gerais
   /// <summary>
   /// Codigo da marca
   /// Ex.: Elgin
   /// </summary>
   public String Codigo { get; set; }

   /// <summary>
   /// Lista de conversões identificadas para alguns codigos
   /// </summary>
   public List<ConversaoImpressoraDTO> Conversoes { get; set; }

   /// <summary>
   /// Código para iniciar o documento na impressora
   /// </summary>
   public String StartDoc { get; set; }

   /// <summary>
   /// Código para fechar o documento na impressora
   /// </summary>
   public String EndDoc { get; set; }

   /// <summary>
   /// Código para tocar um aviso sonoro
   /// </summary>
   public String Beep { get; set; }

   /// <summary>
   /// Codigo para Abrir gaveta de dinheiro
   /// </summary>
   public String Gaveta { get; set; }
   #endregion

   #region Propriedades BarCode
   /// <summary>
   /// Alguns parametros para manipulaçao da geração de código de barras
   /// </summary>
   public BarCodeImpressoraDTO BarCode { get; set; }
   #endregion

   #region Propriedades QrCode
   /// <summary>
   /// Alguns parametros para manipulaçao da geração de QrCode
   /// </summary>
   public QrCodeImpressoraDTO QrCode { get; set; }
   #endregion
}
