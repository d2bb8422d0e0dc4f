namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The kind of record a conversion imports. No member is named by the code; the stored number
/// is carried as is.
/// </summary>
public enum TipoObjetoConversaoEnum
{
}
