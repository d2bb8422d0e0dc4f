namespace Callebex.Shared.Base.Enums;

/// <summary>
/// The model of a referenced producer's invoice (NFe refNFP mod). No member is named by the code;
/// the stored number is carried as is.
/// </summary>
public enum refNFPModEnum
{
}
