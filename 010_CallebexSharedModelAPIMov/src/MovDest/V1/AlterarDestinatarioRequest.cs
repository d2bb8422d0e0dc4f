/*
 * Binds both IdeId and PessoaId from route values, and each is a Guid marked Required.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Mov.MovDest.V1;

public class AlterarDestinatarioRequest
{
    [FromRoute, Required]
    public Guid IdeId { get; set; }

    [FromRoute, Required]
    public Guid PessoaId { get; set; }
}
