/*
 * Data carrier pairing a Guid identifier with a DateTime; no behavior.
 */
namespace Callebex.Shared.Model.API.Equipamento;

public class ImpressaoPendenteResumidoResponse
{
    public Guid Id { get; set; }
    public DateTime DataDeInsercao { get; set; }
}
