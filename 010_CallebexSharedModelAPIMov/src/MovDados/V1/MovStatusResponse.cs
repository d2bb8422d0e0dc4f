/*
 * One MovStatus entry: ContratoId and IdeId, its own Id, NSeq, a Descricao and a LevelEnum Level.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovStatusResponse
{
    public Guid ContratoId { get; set; }
    public Guid IdeId { get; set; }
    public Guid Id { get; set; }
    public int NSeq { get; set; }
    public string Descricao { get; set; }
    public LevelEnum Level { get; set; }
}
