/*
 * Restricts a value to the fixed list of integers given to the constructor; null passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Callebex.Tools.Core.Attributes {
    public class SpecifiedValuesAttribute : ValidationAttribute {
        public const String DefaultErrorMessage = "O valor informado para o campo {0} é inválido.";

        private readonly Int32[] valoresPermitidos;

        public SpecifiedValuesAttribute (params Int32[] values) : base ("O valor informado para o campo {0} é inválido.") {
            this.valoresPermitidos = values;
        }

        public override Boolean IsValid (Object value) {
            if (value == null) return true;
            // Any type is compared through its ToString text. The string "2" and the int 2 both
            // match an allowed 2, while text that does not parse as an integer fails.
            if (!Int32.TryParse(value.ToString(), out Int32 valorInformado)) return false;
            return this.valoresPermitidos.Contains(valorInformado);
        }
    }
}
