/*
 * Intermediary data. The CNPJ is optional and passes the Cnpj check, and idCadIntTran must have 2
 * to 100 characters when present, since MinLength and MaxLength accept null.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1
{
    public class MovDadosInfIntermediadorDto
    {
        [Cnpj]
        public string? CNPJ { get; set; }

        [MinLength(2, ErrorMessage = "O campo {0} deve ter mais do que {1} caracteres")]
        [MaxLength(100, ErrorMessage = "O campo {0} deve ter no máximo {1} caracteres")]
        public string? idCadIntTran { get; set; }
    }
}
