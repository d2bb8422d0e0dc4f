namespace Callebex.Shared.Base.Enums.Medicamento;

/// <summary>
/// The state of a medicine in the price list. No member is named by the code; the stored number is
/// carried as is.
/// </summary>
public enum TipoMedicamentoStatusEnum
{
}
