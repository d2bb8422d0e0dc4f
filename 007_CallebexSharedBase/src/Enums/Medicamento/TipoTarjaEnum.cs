namespace Callebex.Shared.Base.Enums.Medicamento;

/// <summary>
/// The stripe (tarja) of a medicine. No member is named by the code; the stored number is carried
/// as is.
/// </summary>
public enum TipoTarjaEnum
{
}
