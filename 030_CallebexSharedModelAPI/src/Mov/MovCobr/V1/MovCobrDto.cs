/*
 * Billing block grouping one optional invoice summary with an optional list of installments.
 */
using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Mov.MovCobr.V1
{
    public class MovCobrDto
    {
        public MovFatDto? Fat { get; set; }
        public List<MovDupDto>? Dup { get; set; }
    }
}
