/*
 * Validates a field value given as a string. Valor first runs the check that matches the
 * TipoFieldEnum, then Opcao applies the option's text list, numeric list and interval, in that
 * order. Types other than the four checked here get only the option checks.
 */
using System;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Shared.Tool.Validar
{
    /// <summary>
    /// Checks a raw string against a field type, then against the option rules. Any failure throws
    /// CallebexBadRequestException, and the first failing check wins.
    /// </summary>
    public class TipoFieldValidar
    {
        /// <summary>
        /// Parsing uses the current culture, so "1,5" is a valid decimal under a comma-decimal
        /// culture.
        /// </summary>
        public static void Valor(TipoFieldEnum tipo, CallebexFieldOption? option,string valor)
        {
            if (tipo == TipoFieldEnum.Inteiro)
            {
                // Values such as "10.0" or "3000000000" fail here, because they are not in Int32
                // form or range.
                if(!int.TryParse(valor,out _))
                {
                    throw new CallebexBadRequestException("O valor não é um número inteiro válido.");
                }
            }

            if (tipo == TipoFieldEnum.Booleano)
            {
                // bool.TryParse ignores case and surrounding spaces, so " TRUE " passes but "1"
                // fails.
                if (!bool.TryParse(valor, out _))
                {
                    throw new CallebexBadRequestException("O valor não é válido. Opções: true/false");
                }
            }

            if (tipo == TipoFieldEnum.Texto)
            {
                if(string.IsNullOrEmpty(valor))
                {
                    throw new CallebexBadRequestException("O valor não pode ser vazio.");
                }
            }

            if (tipo == TipoFieldEnum.Decimal)
            {
                if (!decimal.TryParse(valor, out _))
                {
                    throw new CallebexBadRequestException("O valor não é um decimal válido.");
                }
            }

            // Opcao runs even after a type check passes, so a Texto field can still be held to a
            // numeric list or interval.
            Opcao(option,valor);
        }

        private static void Opcao(CallebexFieldOption? option, string valor)
        {
            // With no option, only the type check applies.
            if (option == null)
                return;

            if (option.OpcoesTexto != null && option.OpcoesTexto.Count > 0)
            {
                if (!option.OpcoesTexto.Contains(valor))
                {
                    throw new CallebexBadRequestException("O valor da opção não é válido.");
                }
            }

            if (option.OpcoesValores != null && option.OpcoesValores.Count > 0)
            {
                if (!double.TryParse(valor, out _))
                {
                    throw new CallebexBadRequestException("O valor não é um decimal válido.");
                }
                // Membership is exact double equality, so "2.50" parses to 2.5 and matches an
                // option of 2.5.
                if (!option.OpcoesValores.Contains(double.Parse(valor)))
                {
                    throw new CallebexBadRequestException("O valor da opção não é válido.");
                }
            }

            if(option.Intervalo != null)
            {
                if (!double.TryParse(valor, out double valorConvertir))
                {
                    throw new CallebexBadRequestException("O valor não é válido.");
                }
                // Both bounds are inclusive. With Minimo 1 and Maximo 10, "10" passes and "10.01"
                // throws.
                if(valorConvertir < option.Intervalo.Minimo || valorConvertir > option.Intervalo.Maximo)
                {
                    throw new CallebexBadRequestException("O valor está fora do intervalo permitido. Minimo:" + option.Intervalo.Minimo + " Máximo:" + option.Intervalo.Maximo);
                }
            }
        }
    }
}
