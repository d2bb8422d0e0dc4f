/*
 * One day of a company schedule, linked to its parent by EmpresaHorarioId. Inicio and Fim allow at
 * most 5 characters, and null passes MaxLength.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Master.EmpresaHorario.V2
{
    public class EmpresaHorarioDiaDto
    {
        public Guid? Id { get; set; }

        public Guid EmpresaHorarioId { get; set; }

        public DayOfWeek DiaSemana { get; set; }

        [MaxLength(5)]
        public string Inicio { get; set; }

        [MaxLength(5)]
        public string Fim { get; set; }

    }
}
