/*
 * Holds an optional CNPJ checked by the Cnpj attribute and an optional idCadIntTran.
 */
using Callebex.Tools.Core.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovDadosInfIntermediadorDto
{
    [Cnpj]
    public string? CNPJ { get; set; }

    /// <summary>
    /// MinLength and MaxLength both accept null, so the 2 to 100 length applies only when a value
    /// is sent; {0} becomes the field name and {1} the bound.
    /// </summary>
    [MinLength(2, ErrorMessage = "O campo {0} deve ter mais do que {1} caracteres")]
    [MaxLength(100, ErrorMessage = "O campo {0} deve ter no máximo {1} caracteres")]
    public string? idCadIntTran { get; set; }
}
