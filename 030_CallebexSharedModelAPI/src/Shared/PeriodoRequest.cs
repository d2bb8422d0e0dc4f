/*
 * Requests a date range from DInicial to DFinal, with an optional company Guid that can be left
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Shared;

public class PeriodoRequest
{
    public  Guid? EmpresaId { get; set; }
        
    [Required]
    public DateTime DInicial { get; set; }
    [Required]
    public DateTime DFinal { get; set; }
}
