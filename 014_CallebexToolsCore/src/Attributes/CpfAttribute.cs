/*
 * Validates a CPF field. Null or blank strings pass and a non-string fails. Otherwise the digits
 * left after ToNumericString must number 11 and carry valid check digits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.Core.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
public class CpfAttribute : ValidationAttribute {
    public const String DefaultErrorMessage = "O campo {0} não contem um CPF válido.";

    public CpfAttribute () : base ("O campo {0} não contem um CPF válido.") { }

    public override Boolean IsValid (Object value) {
        if (value == null) return true;
        if (value is not String cpf) return false;
        if (cpf.IsNullOrWhiteSpace()) return true;
        cpf = cpf.ToNumericString();
        // Without this, a 14-digit CNPJ would pass, since ValidarDocumento checks either length.
        if (cpf.Length != 11) return false;
        return CpfCnpjUtils.ValidarDocumento(cpf);
    }
}
