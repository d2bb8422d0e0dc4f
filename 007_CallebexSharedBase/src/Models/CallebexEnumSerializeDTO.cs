namespace Callebex.Shared.Base.Models;

/// <summary>
/// An enum value wrapped in an object, as the responses and entities carry their enums, so
/// clients read a structured value rather than a bare number.
/// </summary>
public class CallebexEnumSerializeDTO<T> where T : struct, System.Enum
{
    public T Valor { get; set; }
}
