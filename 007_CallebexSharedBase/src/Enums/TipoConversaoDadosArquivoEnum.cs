namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of file a data conversion reads. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoConversaoDadosArquivoEnum
{
}
