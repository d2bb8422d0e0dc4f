namespace Callebex.Shared.Impressao.Tool.Models;

/// <summary>
/// These are QR code settings for one printer model.
/// </summary>
public class QrCodeImpressoraDTO
{
   /// <summary>
   /// Soma para ser ignorado na quantidade de caractere.
   /// sempre que se abre e fecha barcode "</barcode>", existem 10 caracteres que cabe ao tratamento do codigo
   /// </summary>
   public int TamanhoSoma { get; set; }

   /// <summary>
   /// Indica que o texto deve ser convertido em uma imagem
   /// </summary>
   public Boolean? ModoImagem { get; set; }
}
