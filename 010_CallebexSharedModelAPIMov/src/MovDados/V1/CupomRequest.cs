/*
 * Id is bound from the route value, and TpDanfe carries Required plus an EnumValidator for
 * TipoImpressaoDanfeEnum.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class CupomRequest
{
     [Required, FromRoute]
    public Guid Id { get; set; }

    [Required]
    [EnumValidator(typeof(TipoImpressaoDanfeEnum))]
    public TipoImpressaoDanfeEnum TpDanfe { get; set; }
}
