/*
 * Obsolete V2 copy of the schedule entry: a weekday plus start and end text, each capped at five
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Perfil.V2;

[Obsolete]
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
