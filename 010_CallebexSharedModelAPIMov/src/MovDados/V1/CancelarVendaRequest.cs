/*
 * Carries an optional SessaoId and a Motivo of at most 400 characters that Required rejects when
 * null, empty or only whitespace.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class CancelarVendaRequest
{
    [NotEmpty] public Guid? SessaoId { get; set; }

    [Required]
    [MaxLength(400)]
    public string Motivo { get; set; }
}
