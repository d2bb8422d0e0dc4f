/*
 * Checks that a value is defined in the enum type given to the attribute; null passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Tools.Core.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Method)]
public class EnumValidatorAttribute : DataTypeAttribute {
    private readonly Type enumType;

    public EnumValidatorAttribute (Type enumType) : base ("Enumeration") {
        this.enumType = enumType;
    }

    public override Boolean IsValid (Object value) {
        // A missing or non-enum type is found only here, at validation time, and it throws instead
        // of returning false.
        if (this.enumType == null) throw new InvalidOperationException("O tipo da Enum não pode ser null");
        if (!this.enumType.IsEnum) throw new InvalidOperationException("O tipo definido no atributo não é uma Enum");
        if (value == null) return true;
        return Enum.IsDefined(this.enumType, value);
    }
}
