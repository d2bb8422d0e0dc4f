namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The type of a configurable field's value, checked by TipoFieldValidar.
/// </summary>
public enum TipoFieldEnum
{
    Texto,
    Inteiro,
    Decimal,
    Booleano
}
