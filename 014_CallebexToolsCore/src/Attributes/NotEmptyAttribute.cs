/*
 * Rejects only empty Guids and null, empty or whitespace strings. Null itself and every other type
 * pass, so a missing value is never reported here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.Core.Attributes;

/// <summary>
/// Valida se a informação o valor é diferente de nulo ou vazio.
/// </summary>
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
public class NotEmptyAttribute : ValidationAttribute {
    public const String DefaultErrorMessage = "O campo {0} não foi informado.";

    public NotEmptyAttribute () : base ("O campo {0} não foi informado.") { }

    public override Boolean IsValid(Object value) {
        if (value is null) return true;
        if (value is Guid guid) return guid != Guid.Empty;
        if (value is String str) return !String.IsNullOrWhiteSpace(str);
        return true;
    }
}
