namespace Callebex.Shared.Base.Enums;

/// <summary>
/// Whether an item is made at relevant scale (NFe indEscala); ArtSaseSemPreenchimento is the
/// default when none is given.
/// </summary>
public enum indEscalaEnum
{
    ArtSaseSemPreenchimento
}
