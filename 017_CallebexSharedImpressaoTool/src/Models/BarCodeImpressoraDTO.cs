namespace Callebex.Shared.Impressao.Tool.Models;

/// <summary>
/// These are barcode limits and settings for one printer model.
/// </summary>
public class BarCodeImpressoraDTO
{
   /// <summary>
   /// Tamanho mínimo suportado pela impressora do código de barras
   /// </summary>
   public int MinAltura { get; set; }

   /// <summary>
   /// Tamanho máximo suportado pela impressora do código de barras
   /// </summary>
   public int MaxAltura { get; set; }

   /// <summary>
   /// Tamanho máximo suportado pela impressora do código de barras
   /// </summary>
   public int MaxLargura { get; set; }

   /// <summary>
   /// Tamanho mínimo suportado pela impressora do código de barras
   /// </summary>
   public int MinLargura { get; set; }

   /// <summary>
   /// Soma para ser ignorado na quantidade de caractere.
   /// sempre que se abre e fecha barcode "</barcode>", existem 10 caracteres que cabe ao tratamento do codigo
   /// </summary>
   public int TamanhoSoma { get; set; }

   /// <summary>
   /// Indica que o texto deve ser convertido em base 64
   /// </summary>
   public bool Base64 { get; set; }

   /// <summary>
   /// Indica que converte o tamanho do barcode em char na impressora.
   /// </summary>
   public bool TamanhoEmChar { get; set; }

   /// <summary>
   /// Tamanho máximo de 1 linha
   /// </summary>
   public int Colunas { get; set; }
}
