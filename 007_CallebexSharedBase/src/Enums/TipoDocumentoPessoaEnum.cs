namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of a person's identity document. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoDocumentoPessoaEnum
{
}
