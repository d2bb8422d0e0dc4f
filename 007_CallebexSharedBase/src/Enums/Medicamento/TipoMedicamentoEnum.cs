namespace Callebex.Shared.Base.Enums.Medicamento;

/// <summary>
/// The kind of a medicine (reference, generic, similar…). No member is named by the code; the
/// stored number is carried as is.
/// </summary>
public enum TipoMedicamentoEnum
{
}
