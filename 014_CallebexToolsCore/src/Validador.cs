/*
 * Groups small helpers: an extension that reads a class-level attribute, a JSON naming policy that
 * lowers the first letter, and static guards. Each guard returns its argument when valid and
 * throws ArgumentException or ArgumentOutOfRangeException otherwise. IsEan checks GS1 barcodes of
 * 8, 12, 13 or 14 digits. ValidarDiaUtil moves weekend dates to the following Monday.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;

namespace Callebex.Tools.Core {
    public static class AnnotationUtils {
        /// <summary>
        /// Inherited attributes are not searched, and the result is null when the type has none.
        /// </summary>
        public static T GetClassAttribute<T>(this object instance) where T : Attribute => 
            (T)instance.GetType().GetCustomAttributes(typeof(T), false).FirstOrDefault();
    }

    public class LowercaseNamingPolicy : System.Text.Json.JsonNamingPolicy {
        /// <summary>
        /// Only the first character changes, so Propriedade becomes propriedade; an empty or null
        /// name is returned as is.
        /// </summary>
        public override string ConvertName(string name) =>
            string.IsNullOrEmpty(name) ? name : char.ToLower(name[0]) + name.Substring(1);
    }

    public static class Validador {
        ///<summary>
        ///expressão que valida se uma string é um EAN valido
        ///</summary>
        public static Boolean IsEan(String codigo) {
            // Any character other than 0-9 makes the code differ from its stripped form, so the
            // code fails.
            if (codigo != new Regex("[^0-9]").Replace(codigo, "")) return false;

            switch (codigo.Length) {
                case 8:
                // Shorter codes are left-padded with zeros to 14 digits so that every length
                // shares one weighting.
                codigo = "000000" + codigo;
                goto case 14;
                case 12:
                codigo = "00" + codigo;
                goto case 14;
                case 13:
                codigo = "0" + codigo;
                goto case 14;
                case 14:
                    int[] digitos = new int[13];
                    digitos[0] = (int.Parse(codigo[0].ToString()) * 3);
                    digitos[1] = (int.Parse(codigo[1].ToString()));
                    digitos[2] = (int.Parse(codigo[2].ToString()) * 3);
                    digitos[3] = (int.Parse(codigo[3].ToString()));
                    digitos[4] = (int.Parse(codigo[4].ToString()) * 3);
                    digitos[5] = (int.Parse(codigo[5].ToString()));
                    digitos[6] = (int.Parse(codigo[6].ToString()) * 3);
                    digitos[7] = (int.Parse(codigo[7].ToString()));
                    digitos[8] = (int.Parse(codigo[8].ToString()) * 3);
                    digitos[9] = (int.Parse(codigo[9].ToString()));
                    digitos[10] = (int.Parse(codigo[10].ToString()) * 3);
                    digitos[11] = (int.Parse(codigo[11].ToString()));
                    digitos[12] = (int.Parse(codigo[12].ToString()) * 3);
                    int somadosdigitos = digitos[0] + digitos[1] + digitos[2] + digitos[3] + digitos[4] + digitos[5] + digitos[6] + digitos[7] + digitos[8] + digitos[9] + digitos[10] + digitos[11] + digitos[12];
                    // Weights alternate 3 and 1 from the left over 13 digits. Example:
                    // 1234567890128 pads to 01234567890128 and sums to 92; 10 minus 2 gives 8,
                    // which matches the last digit. The outer modulo turns a sum ending in 0 into
                    // digit 0 instead of 10.
                    int digitoverificador = ((10 - somadosdigitos % 10) % 10);
                    int ultimodigito = int.Parse(codigo[13].ToString());
                    return (digitoverificador == ultimodigito);
                default:
                return false;
            }
        }

        public static String ValidatarCpfCnpj (String doc) {
            // ValidarDocumento strips separators before checking, so formatted input passes and is
            // returned unchanged, separators included.
            if (String.IsNullOrEmpty(doc) || !CpfCnpjUtils.ValidarDocumento(doc))
                throw new ArgumentException($"O documento informado é inválido.");
            
            return doc;
        }

        public static DateTime ValidarDiaUtil(this DateTime data) {
            // Saturday plus two days and Sunday plus one both land on Monday, and the time of day
            // is kept.
            if (data.DayOfWeek == DayOfWeek.Saturday)
                data = data.AddDays(2);
            if (data.DayOfWeek == DayOfWeek.Sunday)
                data = data.AddDays(1);
            return data;
        }

        public static Guid GuidIsEmpty(Guid value) {
            if (value.IsEmpty())
                throw new ArgumentException("O valor não pode ser vazio.");
            return value;
        }

        public static String StringIsNullOrEmpty(String value) {
            if (value.IsNullOrWhiteSpace())
                throw new ArgumentException("O valor não pode ser nulo ou vazio.");
            return value;
        }

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        public static Int32 IntInRange(Int32 value, Int32 min, Int32 max) { 
            if (value < min || value > max) 
                throw new ArgumentOutOfRangeException($"O valor deve estar no intervalo de {min} a {max}."); 
            return value; 
        }
    }
}
