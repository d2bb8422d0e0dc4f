/*
 * Validates a member meant to hold a CNPJ. Null, empty or blank strings pass and other non-string
 * values fail. Any other string passes only if it reduces to 14 digits with correct check digits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.Core.Attributes {

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
    public class CnpjAttribute : ValidationAttribute {
        public const String DefaultErrorMessage = "O campo {0} não contém um CNPJ válido.";

        public CnpjAttribute () : base ("O campo {0} não contém um CNPJ válido.") { }

        public override Boolean IsValid (Object value) {
            if (value == null) return true;
            if (value is not String cnpj) return false;
            if (cnpj.IsNullOrWhiteSpace()) return true;
            cnpj = cnpj.ToNumericString();
            // ValidarDocumento accepts both 11 and 14 digits, so without this length check an
            // 11-digit CPF would pass as a CNPJ.
            if (cnpj.Length != 14) return false;
            return CpfCnpjUtils.ValidarDocumento(cnpj);
        }
    }
}
