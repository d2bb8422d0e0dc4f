namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a person is a natural or a legal person. No member is named by the code; the stored
/// number is carried as is.
/// </summary>
public enum TipoPessoaEnum
{
}
