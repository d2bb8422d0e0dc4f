namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The model of a fiscal document (NFe mod).
/// </summary>
public enum ModEnum
{
    NFCe = 65
}
