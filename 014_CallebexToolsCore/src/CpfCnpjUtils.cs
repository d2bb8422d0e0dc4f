/*
 * Formats and validates Brazilian CPF (11 digits) and CNPJ (14 digits) numbers, in both cases
 * after reducing the input with ToNumericString. Formatting inserts the usual separators.
 * Validation recomputes both check digits with mod-11 weights and compares them to the last two
 * digits.
 */
using System;

namespace Callebex.Tools.Core {

    public class CpfCnpjUtils {
        public static String FormatarDocumento(String doc) {
            // A null input yields an empty string instead of throwing.
            if (doc == null) {
                doc = "";
                return doc;
            }
            if (doc.ToNumericString().Length == 14) {
                doc = doc.ToNumericString();
                // Example: 12345678000195 becomes 12.345.678/0001-95.
                return doc[..2] + "." + doc.Substring(2, 3) + "." + doc.Substring(5, 3) + "/" + doc.Substring(8, 4) + "-" + doc.Substring(12, 2);
            }
            if (doc.ToNumericString().Length == 11) {
                doc = doc.ToNumericString();
                return doc[..3] + "." + doc.Substring(3, 3) + "." + doc.Substring(6, 3) + "-" + doc.Substring(9, 2);
            }
            // Any other digit count returns the input unchanged, separators and letters included.
            return doc;
        }

        public static Boolean ValidarDocumento(String doc) {
            doc = doc.ToNumericString();
            // The null-conditional checks make a null result from ToNumericString fall through to
            // false.
            if (doc?.Length != 14 && doc?.Length != 11)
                return false;

            if (doc.Length == 14) {
                Int32[] multiplicador1 = [5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2];
                Int32[] multiplicador2 = [6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2];
                String tempCnpj = doc[..12];
                Int32 soma = 0;

                for (Int32 i = 0; i < 12; i++) {
                    soma += (Convert.ToInt32(tempCnpj[i].ToString()) * multiplicador1[i]);
                }

                // A remainder below 2 gives digit 0, otherwise 11 minus the remainder. Each digit
                // is therefore 0 to 9, and the suffix compared later always has exactly two
                // characters.
                Int32 resto = (soma % 11);
                if (resto < 2) {
                    resto = 0;
                } else {
                    resto = 11 - resto;
                }

                string digito = resto.ToString();
                tempCnpj = tempCnpj + digito;
                soma = 0;
                for (int i = 0; i < 13; i++) {
                    soma += Convert.ToInt32(tempCnpj[i].ToString()) * multiplicador2[i];
                }

                resto = (soma % 11);
                if (resto < 2) {
                    resto = 0;
                } else {
                    resto = 11 - resto;
                }

                // digito now holds both check digits, and EndsWith compares them to the last two
                // characters.
                digito += resto;
                return doc.EndsWith(digito);

            } else if (doc.Length == 11) {
                Int32[] multiplicador1 = [10, 9, 8, 7, 6, 5, 4, 3, 2];
                Int32[] multiplicador2 = [11, 10, 9, 8, 7, 6, 5, 4, 3, 2];
                String digito;

                string tempCpf = doc[..9];
                Int32 soma = 0;

                // Example: 123456789 weighted 10 down to 2 sums to 210, remainder 1, so the first
                // digit is 0. Then 1234567890 weighted 11 down to 2 sums to 255, remainder 2, so
                // the second digit is 9 and 12345678909 passes.
                for (Int32 i = 0; i < 9; i++)
                    soma += Convert.ToInt32(tempCpf[i].ToString()) * multiplicador1[i];

                Int32 resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito = resto.ToString();
                tempCpf = tempCpf + digito;
                soma = 0;
                for (Int32 i = 0; i < 10; i++)
                    soma += Convert.ToInt32(tempCpf[i].ToString()) * multiplicador2[i];

                resto = soma % 11;
                if (resto < 2)
                    resto = 0;
                else
                    resto = 11 - resto;

                digito += resto;
                return doc.EndsWith(digito);
            }
            return false;
        }
    }
}
