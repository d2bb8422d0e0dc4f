/*
 * Accepts either document type. Null or blank strings pass and non-strings fail. Otherwise
 * ValidarDocumento decides, taking 11 digits as a CPF and 14 as a CNPJ; any other digit count
 * fails there.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
    public class CpfCnpjAttribute : ValidationAttribute {
        public const String DefaultErrorMessage = "O campo {0} não contem um CPF ou CNPJ válido.";

        public CpfCnpjAttribute () : base ("O campo {0} não contem um CPF ou CNPJ válido.") { }

        public override Boolean IsValid (Object value) {
            if (value == null) return true;
            if (value is not String cpfCnpj) return false;
            if (cpfCnpj.IsNullOrWhiteSpace()) return true;
            return CpfCnpjUtils.ValidarDocumento(cpfCnpj.ToNumericString());
        }
    }
}
