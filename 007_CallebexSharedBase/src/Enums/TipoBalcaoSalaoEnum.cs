namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether a hall is a counter or a table service hall. No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoBalcaoSalaoEnum
{
}
