/*
 * Validates one e-mail address, or a semicolon-separated list in which each entry is checked with
 * MailAddress.TryCreate. Null and blank strings pass, and other types fail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;

namespace Callebex.Tools.Core.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
public class EmailAttribute : ValidationAttribute {
    public EmailAttribute (){}

    public override Boolean IsValid (Object value) {
        if (value == null) return true;
        if (value is not String email) return false;
        if (String.IsNullOrWhiteSpace(email)) return true;
        // ErrorMessage is rewritten on each call so that it quotes the failing text; for a single
        // address it is set before the result is known.
        if (!email.Contains(';'))
        {
            ErrorMessage = $"'{email}' não é um e-mail válido";
            return MailAddress.TryCreate(email, out MailAddress main);
        }
        // Entries are not trimmed, and the first bad one ends the loop and is named in the
        // message.
        var emails = email.Split(";");
        foreach (var item in emails)
        {
            if (!MailAddress.TryCreate(item, out MailAddress main))
            {
                ErrorMessage = $"'{item}' não é um e-mail válido";
                return false;
            }
        }
        return true;
    }
}
