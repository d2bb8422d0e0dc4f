namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The state of a person's record. No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum TipoStatusPessoaEnum
{
}
