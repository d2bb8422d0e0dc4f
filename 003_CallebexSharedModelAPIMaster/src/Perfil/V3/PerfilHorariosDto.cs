/*
 * V3 schedule entry with the same shape as the earlier versions: a weekday plus start and end
 * strings of up to five characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Perfil.V3;

public class PerfilHorariosDto
{
    public Guid? Id { get; set; }
    public Guid PerfilId { get; set; }
    public DayOfWeek DiaSemana { get; set; }
    [MaxLength(5)]
    public string? Inicio { get; set; }
    [MaxLength(5)]
    public string? Fim { get; set; }
}
