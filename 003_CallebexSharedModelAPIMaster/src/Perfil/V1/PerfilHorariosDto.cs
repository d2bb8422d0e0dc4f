/*
 * Obsolete schedule entry for a profile: a weekday plus start and end strings of at most five
 * characters each.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.Perfil.V1;

[Obsolete]
public class PerfilHorariosDto
{
    public Guid? Id { get; set; }
    public Guid PerfilId { get; set; }
    public DayOfWeek DiaSemana { get; set; }
    /// <summary>
    /// MaxLength(5) accepts a five-character value such as 08:30 and rejects a six-character one.
    /// </summary>
    [MaxLength(5)]
    public string? Inicio { get; set; }
    [MaxLength(5)]
    public string? Fim { get; set; }
}
