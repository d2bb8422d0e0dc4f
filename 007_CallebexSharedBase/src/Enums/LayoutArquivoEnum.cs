namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The layout of a bank's return file. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum LayoutArquivoEnum
{
}
