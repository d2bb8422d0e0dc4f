/*
 * Settable carrier of two Guids, a description, an int and two DateTimes.
 */
namespace Callebex.Shared.Model.API.Equipamento;

public class ImpressaoResumoResponse
{
    public Guid EmpresaId { get; set; }
    public Guid EquipamentoId { get; set; }
    /// <summary>
    /// null! silences warnings only; stays null until assigned.
    /// </summary>
    public string EquipamentoDescricao { get; set; } = null!;
    public int Qtde { get; set; }
    public DateTime MaisRecente { get; set; }
    public DateTime MaisAntigo { get; set; }
}
