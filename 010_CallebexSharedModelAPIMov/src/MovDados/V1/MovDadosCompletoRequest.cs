/*
 * Adds the ids sent with a full movement: an optional Id, an EmpresaId marked both NotEmpty and
 * Required, a Required OperadorId, and NotEmpty SessaoId and TerminalId.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class MovDadosCompletoRequest : MovDadosCompletoDto
{
    public Guid? Id { get; set; }

    [NotEmpty][Required]
    public Guid EmpresaId { get; set; }

    [Required]
    public Guid OperadorId { get; set; }

    [NotEmpty]
    public Guid? SessaoId { get; set; }

    [NotEmpty]
    public Guid? TerminalId { get; set; }
}
