namespace Callebex.Shared.Base.Enums;

/// <summary>
/// A person's sex. No member is named by the code; the stored number is carried as is.
/// </summary>
public enum TipoSexoPessoaEnum
{
}
