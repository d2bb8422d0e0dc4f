/*
 * Cleans text and converts loosely typed values through static extension methods. The public
 * extensions are mostly thin wrappers over the private C-prefixed converters near the end of the
 * class. Most of those converters catch every exception and return a fallback instead: 0, "",
 * null, default, DateTime.MinValue or Guid.Empty. Clean chains RemoveAcentos, RemoveDiacritics and
 * RemovePageBreak, and RemoveDiacritics reads a 256-entry Latin-1 lookup table that is built once
 * when the type initializes. JSON helpers wrap Newtonsoft's JsonConvert, and Clone combines them
 * into a serialize-then-deserialize copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Callebex.Tools.Core
{
    /// <summary>
    /// Holds no instance state; the only field is the diacritics lookup table, which is filled once
    /// and then only read.
    /// </summary>
    public static class Converte
    {
        #region == Public Methods

        /// <summary>
        /// Strips accents first, then deletes every character outside the letter, digit and
        /// optional whitespace set, and finally tidies line breaks and spaces. Null or empty input
        /// is returned unchanged before any step runs.
        /// </summary>
        public static string Clean(this string text, bool removeSpaces = false, bool removeDiacritics = true,
            bool removePageBreak = true, bool trim = true, string exceptions = "", bool removeAcentos = true)
        {
            var result = text;

            if (String.IsNullOrEmpty(result))
            {
                return result;
            }

            // RemoveAcentos runs before the table lookup because it also maps letters such as Å
            // that the diacritics table leaves as they are.
            if (removeAcentos)
            {
                result = result.RemoveAcentos();
            }

            if (removeDiacritics)
            {
                result = result.RemoveDiacritics();
            }

            // Tabs become spaces before the filter. With spaces kept, they survive as ordinary
            // whitespace; with removeSpaces they are then deleted along with every other
            // whitespace character.
            result = Regex.Replace(result, @"\t", " ");

            if (!removeSpaces)
            {
                // The kept set includes \s, so CR and LF survive to reach RemovePageBreak. The
                // exceptions string is inserted unescaped inside the character class, so
                // characters such as ']', '\' or '-' are read as regex syntax rather than as
                // literal characters.
                result = Regex.Replace(result,
                    @"[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ\s" + exceptions + "]+?", string.Empty);
            }
            else
            {
                // Without \s in the kept set, all whitespace including line breaks is deleted
                // here, so the later page-break step finds nothing to replace.
                result = Regex.Replace(result,
                    @"[^0-9a-zA-ZéúíóáÉÚÍÓÁèùìòàÈÙÌÒÀõãñÕÃÑêûîôâÊÛÎÔÂëÿüïöäËYÜÏÖÄçÇ" + exceptions + "]+?", string.Empty);
            }

            if (removePageBreak)
            {
                result = result.RemovePageBreak();
            }

            if (trim)
            {
                result = result.Trim();
            }

            // This is a single pass over non-overlapping pairs, so a run of three spaces becomes
            // two and a run of four also becomes two.
            result = result.Replace("  ", " ");

            return result;
        }

        /// <summary>
        /// Replaces each character of comAcentos with the character at the same index in
        /// semAcentos, so the two strings must stay the same length and aligned. Characters not in
        /// the list pass through unchanged.
        /// </summary>
        public static string RemoveAcentos(this string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return texto;
            }

            var comAcentos = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            var semAcentos = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUuuuuCc";

            for (int i = 0; i < comAcentos.Length; i++)
            {
                texto = texto.Replace(comAcentos[i].ToString(), semAcentos[i].ToString());
            }

            return texto;
        }

        /// <summary>
        /// Maps each character through s_Diacritics. For example, 'ã' (code 227) becomes 'a', while
        /// characters the table does not override come back as themselves.
        /// </summary>
        public static string RemoveDiacritics(this string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                // The table has only 256 entries, so characters above 255 are copied as they are
                // instead of being used as an index.
                if (text[i] > 255)
                {
                    sb.Append(text[i]);
                }
                else
                {
                    sb.Append(s_Diacritics[text[i]]);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Keeps only characters from space (32) to 255, minus the listed codes. Tabs, line breaks,
        /// other control characters and anything beyond Latin-1 are dropped, and null is returned
        /// as null.
        /// </summary>
        public static string RemoveNonVisibleCharacters(this string text)
        {
            if (text == null)
            {
                return null;
            }

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= ' ' && text[i] <= 255 && text[i] != 127 && text[i] != 129 && text[i] != 141 &&
                    text[i] != 143 && text[i] != 144 && text[i] != 157)
                {
                    sb.Append(text[i]);
                }
            }

            return sb.ToString();
        }

        public static string RemovePageBreak(this string text, string separator = " ")
        {
            if (text == null)
            {
                return null;
            }

            // CRLF is replaced first so that a Windows line break yields one separator rather than
            // two. After that a lone CR is deleted and a lone LF becomes the separator, so
            // "a\r\nb" becomes "a b".
            text = text.Replace("\r\n", separator);
            text = text.Replace("\r", String.Empty);
            text = text.Replace("\n", separator);

            return text;
        }

        public static string RemoveSpaces(this string text)
        {
            if (text == null)
            {
                return null;
            }

            text = text.Replace(" ", String.Empty);

            return text;
        }

        public static string RemoveHtmlTags(this string text)
        {
            if (text == null)
            {
                return null;
            }

            text = Regex.Replace(text, "<[^>]*>", string.Empty);

            return text;
        }

        /// <summary>
        /// Trims before measuring, so text that fits is still returned trimmed. When a suffix is
        /// given, the suffix counts toward maxLength.
        /// </summary>
        public static string MaxLength(this string text, int maxLength, string sufixToIncludeWhenTruncated = null)
        {
            if (text == null)
            {
                return null;
            }

            text = text.Trim();

            if (string.IsNullOrEmpty(sufixToIncludeWhenTruncated))
            {
                if (text.Length > maxLength)
                {
                    text = text.Substring(0, maxLength);
                }
            }
            else
            {
                if (text.Length > maxLength)
                {
                    // Keeps maxLength minus the suffix length characters and then appends the
                    // suffix. For example, "abcdefgh" with 5 and "..." keeps "ab" and returns
                    // "ab...", exactly 5 characters long.
                    text = text.Substring(0, maxLength - sufixToIncludeWhenTruncated.Length) + sufixToIncludeWhenTruncated;
                }
            }

            return text;
        }

        /// <summary>
        /// Cuts longer text and right-pads shorter text with spaces, so "ab" with 4 gives "ab  ".
        /// Unlike MaxLength it does not trim first.
        /// </summary>
        public static string FixedLength(this string text, int length)
        {
            if (text == null)
            {
                return null;
            }

            if (text.Length > length)
            {
                text = text.Substring(0, length);
            }
            else if (text.Length < length)
            {
                text = text + new string(' ', length - text.Length);
            }

            return text;
        }

        #endregion == Public Methods

        #region == Private Methods

        /// <summary>
        /// Starts from an identity table (each index maps to its own character) and then overrides
        /// the Latin-1 accented vowels, ç, ñ, ý and ÿ with their base letters. Every code not
        /// overridden, including Å, maps to itself.
        /// </summary>
        private static char[] GetDiacritics()
        {
            char[] table = new char[256];

            for (int i = 0; i < 256; i++)
            {
                table[i] = (char)i;
            }

            table[225] = table[224] = table[227] = table[226] = table[228] = 'a';
            table[193] = table[192] = table[195] = table[194] = table[196] = 'A';
            table[233] = table[232] = table[234] = table[235] = 'e';
            table[201] = table[200] = table[202] = table[203] = 'E';
            table[237] = table[236] = table[238] = table[239] = 'i';
            table[205] = table[204] = table[206] = table[207] = 'I';
            table[243] = table[242] = table[244] = table[245] = table[246] = 'o';
            table[211] = table[210] = table[212] = table[213] = table[214] = 'O';
            table[250] = table[249] = table[251] = table[252] = 'u';
            table[218] = table[217] = table[219] = table[220] = 'U';
            table[231] = 'c';
            table[199] = 'C';
            table[241] = 'n';
            table[209] = 'N';
            table[255] = table[253] = 'y';
            table[221] = 'Y';

            return table;
        }

        /// <summary>
        /// Built by a static initializer before any member of the class is used, so
        /// RemoveDiacritics can index it without checking.
        /// </summary>
        private static readonly char[] s_Diacritics = GetDiacritics();

        #endregion == Private Methods

        #region == Serialization

        public static string ToJson<T>(this T obj) where T : class
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static string ToJson<T>(this T obj, JsonSerializerSettings settings) where T : class
        {
            return JsonConvert.SerializeObject(obj, settings);
        }

        public static T FromJson<T>(this string json) where T : class
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static T FromJson<T>(this string json, JsonSerializerSettings settings) where T : class
        {
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// Copies the object by serializing it to JSON and reading it back. The copy keeps only
        /// what Newtonsoft serializes by default, and a null input returns null without
        /// serializing.
        /// </summary>
        public static T Clone<T>(this T obj) where T : class
        {
            if (obj == null)
            {
                return null;
            }

            return ToJson(obj).FromJson<T>();
        }

        public static T Clone<T>(this T obj, JsonSerializerSettings settings) where T : class
        {
            if (obj == null)
            {
                return null;
            }

            // The same settings are used for both the write and the read, so that both directions
            // follow the same converters and handling options.
            return ToJson(obj, settings).FromJson<T>(settings);
        }

        #endregion == Serialization

        #region == Classe Generica
        public static bool IsNull(this Guid? value)
        {
            return (!value.HasValue);
        }
        public static bool IsEmpty(this Guid value)
        {
            return value == Guid.Empty;
        }

        public static bool IsNullOrEmpty(this Guid? value)
        {
            return ((!value.HasValue) || (value.Value == Guid.Empty));
        }

        /// <summary>
        /// Turns the type's default value into null; for example, 0 becomes null and 5 stays 5.
        /// </summary>
        public static T? NullIfDefault<T>(this T valor) where T : struct
        {
            return (valor.Equals(default(T)) ? (T?)null : valor);
        }

        public static T? NullIfDefault<T>(this T? valor) where T : struct
        {
            // A null input compares unequal to the boxed default and is returned as null, and a
            // value equal to default(T) also becomes null.
            return (valor.Equals((T?)default(T)) ? (T?)null : valor);
        }

        /// <summary>
        /// Looks up the enum member that carries the value's name and returns the name from its
        /// DisplayAttribute. That member must have the attribute for the chained call to succeed.
        /// </summary>
        public static string ToDisplayName(this Enum enumValue)
        {
            return enumValue.GetType().GetMember(enumValue.ToString())
                .First()
                .GetCustomAttribute<DisplayAttribute>()
                .GetName();
        }

        /// <summary>
        /// Returns the Value of the member's EnumMemberAttribute, or null when the member has none.
        /// </summary>
        public static string ToEnumMember<type>(this type value) where type : Enum
        {
            return typeof(type)
                    .GetMember(value.ToString())[0]
                    .GetCustomAttributes(false)
                    .OfType<EnumMemberAttribute>()
                    .FirstOrDefault()?.Value;

        }

        public static bool IsNullOrEmpty<T>(this List<T> value) where T : class
        {
            if (value == null || value.Count == 0)
                return true;
            return false;
        }

        public static bool IsNullOrEmpty<T>(this IList<T> value) where T : class
        {
            if (value == null || value.Count == 0)
                return true;
            return false;
        }

        public static bool IsNullOrEmpty(this IList<object> value)
        {
            if (value == null || value.Count == 0)
                return true;
            return false;
        }
        public static bool IsNullOrEmpty(this List<object> value)
        {
            if (value == null || value.Count == 0)
                return true;
            return false;
        }

        public static bool IsNullOrEmpty(this IEnumerable<object> value)
        {
            return (value == null || !value.Any());
        }

        /// <summary>
        /// Any() reads at most one element, so a lazy sequence is started but not fully enumerated.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> value)
        {
            return (value == null || !value.Any());
        }


        /// <summary>
        /// Lower-cases the whole string and then capitalizes each word using en-US rules, so "HELLO
        /// world" becomes "Hello World". Spaces between words are kept.
        /// </summary>
        public static string ToPascalCase(this string value)
        {
            return new CultureInfo("en-US", false).TextInfo.ToTitleCase(value.ToLower());
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool IsMinValue(this DateTime value)
        {
            if (value == DateTime.MinValue)
                return true;
            return false;
        }

        /// <summary>
        /// Also true for DateTime.MinValue, which is the fallback that CDate returns for
        /// unparseable input.
        /// </summary>
        public static bool IsNullOrMinValue(this DateTime? value)
        {
            if ((!value.HasValue) || value == DateTime.MinValue)
                return true;
            return false;
        }
        #endregion

        #region == Data e Hora
        /// <summary>
        /// Converts into the time zone with the Windows id "E. South America Standard Time".
        /// ConvertTime treats a Utc-kind value as UTC and a Local or Unspecified value as local
        /// time.
        /// </summary>
        public static DateTime ToDateTimeUTCBR(this DateTime value)
        {
            var brasiliaTimeZoneId = string.Empty;

            brasiliaTimeZoneId = "E. South America Standard Time";

            value = TimeZoneInfo.ConvertTime(value, TimeZoneInfo.FindSystemTimeZoneById(brasiliaTimeZoneId));

            return value;
        }
        /// <summary>
        /// Parses the object through CDateNullable first and returns null when it is not a
        /// recognizable date. It then converts the result to the same zone as the DateTime
        /// overload.
        /// </summary>
        public static DateTime? ToDateTimeUTCBR(this object value)
        {
            var data = value.ToDateNullable();

            if (!data.HasValue)
                return null;
            var brasiliaTimeZoneId = string.Empty;

            brasiliaTimeZoneId = "E. South America Standard Time";

            return TimeZoneInfo.ConvertTime(data.Value, TimeZoneInfo.FindSystemTimeZoneById(brasiliaTimeZoneId));
        }
        #endregion

        public static string NullIfEmpty(this string valor)
        {
            return (string.IsNullOrWhiteSpace(valor) ? null : valor);
        }

        /// <summary>
        /// Unlike RemoveAcentos, this returns null for null, empty or whitespace-only input instead
        /// of returning the input unchanged.
        /// </summary>
        public static string RemoverAcentos(this string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
            {
                return null;
            }

            var comAcentos = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛÛüúûùÇç";
            var semAcentos = "AAAAAAaaaaaEEEEeeeeIIIIiiiiOOOOOoooooUUUUuuuuCc";

            for (int i = 0; i < comAcentos.Length; i++)
            {
                valor = valor.Replace(comAcentos[i].ToString(), semAcentos[i].ToString());
            }

            return valor;

        }

        /// <summary>
        /// Encodes through ISO-8859-1 bytes, so only text within Latin-1 decodes back exactly with
        /// FromBase64.
        /// </summary>
        public static string ToBase64(this string xValor)
        {
            return CBase64(xValor);
        }

        public static string FromBase64(this string xValor)
        {
            return CStringBase64(xValor);
        }

        /// <summary>
        /// A call written as x.ToString() binds to the instance method, so this extension is only
        /// reached through a static call such as Converte.ToString(x). With one argument, that call
        /// also picks this overload over the one with an optional length.
        /// </summary>
        public static string ToString(this object xValor)
        {
            return Converte.CString(xValor, 0);
        }

        public static string Reverse(this string xValor)
        {
            return Converte.CInverter(xValor);
        }

        /// <summary>
        /// A positive xTamanho caps the length before trimming, and 0 or a negative value means no
        /// limit.
        /// </summary>
        public static string ToString(this object xValor, int xTamanho = 0)
        {
            return Converte.CString(xValor, xTamanho);
        }

        public static string ToString(this XElement xValor, int xTamanho = 0)
        {
            return Converte.CStringElement(xValor, xTamanho);
        }

        public static string ToNumericString(this string xValor)
        {
            return Converte.CStringNumeros(xValor);
        }

        public static byte[] ToByteArray(this string xValor)
        {
            return Converte.CByteArray(xValor);
        }

        /// <summary>
        /// A missing element gives null, which CInt turns into 0.
        /// </summary>
        public static int ToInt(this XElement xValor)
        {
            return Converte.CInt(xValor?.Value);
        }

        public static int ToInt(this object xValor)
        {
            return Converte.CInt(xValor);
        }

        /// <summary>
        /// The number goes through CString, so Enum.Parse receives its decimal text form.
        /// </summary>
        public static T ToEnum<T>(this int xValor)
        {
            return CEnum<T>(xValor);
        }

        public static T ToEnum<T>(this string xValor)
        {
            return CEnum<T>(xValor);
        }
        public static T ToEnum<T>(this string xValor, T defaultValue)
        {
            return CEnum(xValor, defaultValue);
        }

        public static int? ToIntNullable(this object xValor)
        {
            return Converte.CIntNullable(xValor);
        }

        public static Guid? ToGuid(this object xValor)
        {
            return Converte.CGuid(xValor);
        }

        public static Guid ToGuidEmpty(this object xValor)
        {
            return Converte.CGuidEmpty(xValor);
        }

        public static long ToLong(this object xValor)
        {
            return Converte.CLong(xValor);
        }

        /// <summary>
        /// Both bounds are inclusive, so Between(5, 1, 5) is true; when x1 is greater than x2 no
        /// value qualifies.
        /// </summary>
        public static bool Between(this int xValor, int x1, int x2)
        {
            return (xValor >= x1 && xValor <= x2);
        }

        /// <summary>
        /// Parses with the current culture and rounds to 2 places.
        /// </summary>
        public static decimal ToDecimal(this object xValor)
        {
            return Converte.CDecimal(xValor, 2);
        }

        public static decimal ToDecimal(this object xValor, int xCasas)
        {
            return Converte.CDecimal(xValor, xCasas);
        }

        public static decimal ToDecimal(this object xValor, int xCasas, CultureInfo cultureInfo)
        {
            return Converte.CDecimal(xValor, xCasas, cultureInfo);
        }

        public static decimal? ToDecimalNullable(this object xValor)
        {
            return Converte.CDecimalNullable(xValor, 2);
        }

        public static decimal? ToDecimalNullable(this object xValor, int xCasas)
        {
            return Converte.CDecimalNullable(xValor, xCasas);
        }

        public static decimal? ToDecimalNullable(this object xValor, CultureInfo cultureInfo)
        {
            return CDecimalNullable(xValor, 2, cultureInfo);
        }

        public static decimal? ToDecimalNullable(this object xValor, int xCasas, CultureInfo cultureInfo)
        {
            return CDecimalNullable(xValor, xCasas, cultureInfo);
        }

        public static string ToStringDecimal(this object xValor, int xCasas)
        {
            return Converte.CStringDecimal(xValor, xCasas);
        }

        /// <summary>
        /// XML values are parsed with en-US so that "1.5" means one and a half whatever the machine
        /// culture is. A missing element or attribute gives 0.
        /// </summary>
        public static decimal ToDecimal(this XElement xValor)
        {
            return Converte.CDecimal(xValor?.Value, 2, new CultureInfo("en-US"));
        }

        public static decimal ToDecimal(this XElement xValor, int xCasas)
        {
            return Converte.CDecimal(xValor?.Value, xCasas, new CultureInfo("en-US"));
        }

        public static decimal ToDecimal(this XAttribute xValor)
        {
            return Converte.CDecimal(xValor?.Value, 2, new CultureInfo("en-US"));
        }

        public static decimal ToDecimal(this XAttribute xValor, int xCasas)
        {
            return Converte.CDecimal(xValor?.Value, xCasas, new CultureInfo("en-US"));
        }

        public static bool ToBoolean(this object xValor)
        {
            return Converte.CBool(xValor);
        }

        public static DateTime ToDate(this object xValor)
        {
            return Converte.CDate(xValor);
        }

        public static DateTime? ToDateNullable(this object xValor)
        {
            return Converte.CDateNullable(xValor);
        }

        /// <summary>
        /// Returns null when the claim is missing or is not a valid GUID; see GetFromClaims.
        /// </summary>
        public static Guid? ToUsuarioId(this ClaimsPrincipal user)
        {
            return user.GetFromClaims("usuarioId");
        }

        public static Guid? ToContratoId(this ClaimsPrincipal user)
        {
            return user.GetFromClaims("contratoId");
        }
        public static string ToUsuarioNome(this ClaimsPrincipal user)
        {
            return user.Claims.FirstOrDefault(x => x.Type == "usuarioNome")?.Value;
        }
        public static string ToUsuarioEmail(this ClaimsPrincipal user)
        {
            return user.Claims.FirstOrDefault(x => x.Type == "usuarioEmail")?.Value;
        }

        /// <summary>
        /// Yields each enum member whose numeric value shares at least one bit with valorBitwise.
        /// For example, with A=1, B=2 and C=4, the value 5 yields A and C.
        /// </summary>
        public static IEnumerable<T> FromBitwise<T>(this long valorBitwise) where T : Enum
        {
            var values = (T[])Enum.GetValues(typeof(T));

            // This is an iterator, so the ArgumentException, and the First() call on the enum's
            // values, only run when the result is first enumerated, not at the call.
            switch (values.First().GetTypeCode())
            {
                case TypeCode.Empty:
                case TypeCode.Object:
                case TypeCode.DBNull:
                case TypeCode.Boolean:
                case TypeCode.Char:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                case TypeCode.DateTime:
                case TypeCode.String:
                    throw new ArgumentException("Os valores da Enum não são válidos para essa operação", nameof(valorBitwise));
                default:
                    foreach (var valor in values)
                    {
                        // Each member is converted to its underlying number and then through
                        // ToLong before the AND. A member whose value is 0 never passes the > 0
                        // test.
                        if ((Convert.ChangeType(valor, valor.GetTypeCode()).ToLong() & valorBitwise) > 0)
                        {
                            yield return valor;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// The int is widened to long through CLong's text parse, so a negative int keeps its sign.
        /// </summary>
        public static IEnumerable<T> FromBitwise<T>(this int valorBitwise) where T : Enum
        {
            return valorBitwise.ToLong().FromBitwise<T>();
        }

        #region == String

        private static string CString(object xValor)
        {
            return CString(xValor, 0);
        }
        /// <summary>
        /// Null, or an object whose ToString is null or empty, gives "". Any exception from
        /// ToString is caught and also gives "".
        /// </summary>
        private static string CString(object xValor, int xTamanho)
        {
            var xRet = "";
            try
            {
                if (string.IsNullOrEmpty(xValor?.ToString()))
                {
                    return xRet;
                }

                if (xTamanho > 0)
                {
                    if (xValor.ToString().Length > xTamanho)
                    {
                        xRet = xValor.ToString().Substring(0, xTamanho);
                    }
                    else
                    {
                        xRet = xValor.ToString();
                    }
                }
                else
                {
                    xRet = xValor.ToString();
                }
            }
            catch
            {
                xRet = "";
            }

            // The trim runs after truncation, so "  abc" with length 3 is cut to "  a" and
            // returned as "a".
            return xRet.Trim();
        }
        /// <summary>
        /// The object must be an XElement; anything else fails the cast and returns "".
        /// </summary>
        public static string CStringElement(object xValor, int xTamanho)
        {
            var xRet = "";
            try
            {
                if (xValor == null)
                    return xRet;
                var x = (XElement)xValor;
                if (x.Value.ToString() == string.Empty)
                {
                    return xRet;
                }
                xRet = xTamanho > 0 ? (x.Value.ToString().Length > xTamanho) ? x.Value.ToString().Substring(0, xTamanho) : x.Value.ToString() : x.Value.ToString();
            }
            catch
            {
                xRet = "";
            }

            var semhtml = xRet;

            try
            {
                // HTML decoding runs after truncation, so the length limit counts the encoded
                // text: "&amp;x" with 5 keeps "&amp;" and returns "&". If decoding throws, the
                // undecoded text is kept.
                xRet = HttpUtility.HtmlDecode(xRet);
            }
            catch
            {
                xRet = semhtml;
            }

            return xRet.Trim();
        }

        /// <summary>
        /// Parses with the current culture and rounds half to even. Null reaches xValor.ToString(),
        /// throws and is caught, so null, empty or unparseable input gives 0. Places outside 0 to
        /// 28 make Math.Round throw, which also gives 0.
        /// </summary>
        private static decimal CDecimal(object xValor, int xCasas)
        {
            decimal xDec = new();
            try
            {
                if (xValor?.ToString() == string.Empty)
                {
                    return xDec;
                }

                if (xCasas.ToString() == string.Empty)
                {
                    xCasas = 0;
                }

                // Half-to-even rounding means 2.345 at 2 places gives 2.34, while 2.355 gives
                // 2.36.
                xDec = Math.Round(decimal.Parse(xValor.ToString()), xCasas, MidpointRounding.ToEven);

            }
            catch
            {
                xDec = 0m;
            }

            return xDec;
        }

        private static decimal CDecimal(object xValor, int xCasas, CultureInfo culture)
        {
            decimal xDec = new();
            try
            {
                if (xValor?.ToString() == string.Empty)
                {
                    return xDec;
                }

                if (xCasas.ToString() == string.Empty)
                {
                    xCasas = 0;
                }

                xDec = Math.Round(decimal.Parse(xValor.ToString(), culture), xCasas, MidpointRounding.ToEven);

            }
            catch
            {
                xDec = 0m;
            }

            return xDec;
        }

        /// <summary>
        /// Same parsing and rounding as CDecimal, but null, empty input and every parse or rounding
        /// failure give null instead of 0.
        /// </summary>
        private static decimal? CDecimalNullable(object xValor, int xCasas)
        {
            decimal? xDec = null;
            try
            {
                if (xValor == null || xValor.ToString() == string.Empty)
                {
                    return xDec;
                }

                if (xCasas.ToString() == string.Empty)
                {
                    xCasas = 0;
                }

                xDec = Math.Round(decimal.Parse(xValor.ToString()), xCasas, MidpointRounding.ToEven);

            }
            catch
            {
                xDec = null;
            }

            return xDec;
        }

        private static decimal? CDecimalNullable(object xValor, int xCasas, CultureInfo cultureInfo)
        {
            decimal? xDec = null;
            try
            {
                if (xValor == null || xValor.ToString() == string.Empty)
                {
                    return xDec;
                }

                if (xCasas.ToString() == string.Empty)
                {
                    xCasas = 0;
                }

                xDec = Math.Round(decimal.Parse(xValor.ToString(), cultureInfo), xCasas, MidpointRounding.ToEven);

            }
            catch
            {
                xDec = null;
            }

            return xDec;
        }

        /// <summary>
        /// Dots become commas before Convert.ToDecimal runs in the pt-BR culture. A zero result,
        /// a bad value or empty input gives "". Rounding is away from zero, so 2.345 at 2 places
        /// gives "2.35".
        /// </summary>
        private static string CStringDecimal(object xValor, int xCasas)
        {
            decimal xDec = new decimal();
            try
            {
                if (xValor?.ToString() == string.Empty)
                {
                    xDec = new decimal();
                    return String.Empty;
                }

                if (xCasas.ToString() == string.Empty)
                {
                    xCasas = 0;
                }

                xDec = Math.Round(Convert.ToDecimal(xValor.ToString().Replace(".", ","), new CultureInfo("pt-BR")), xCasas,
                    MidpointRounding.AwayFromZero);
            }
            catch
            {
                return String.Empty;
            }

            if (Math.Abs(xDec) > 0)
            {
                // The "F" format uses the current culture, so the decimal separator in the output
                // follows the running thread rather than pt-BR.
                return xDec.ToString("F" + xCasas);
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Parses with the current culture, so "12.5", overflow and null (through the caught
        /// exception) all give 0.
        /// </summary>
        private static int CInt(object xValor)
        {
            var xInt = 0;
            try
            {
                if (xValor?.ToString() == string.Empty)
                {
                    return xInt;
                }

                xInt = int.Parse(xValor.ToString());
            }
            catch
            {
                xInt = 0;
            }

            return xInt;
        }

        /// <summary>
        /// Same rules as CInt over the long range.
        /// </summary>
        private static long CLong(object xValor)
        {
            var xInt = 0L;
            try
            {
                if (xValor?.ToString() == string.Empty)
                {
                    return xInt;
                }

                xInt = long.Parse(xValor.ToString());
            }
            catch
            {
                xInt = 0L;
            }

            return xInt;
        }
        /// <summary>
        /// Null, empty input and parse failures all give null, so 0 stays distinguishable from a
        /// missing value.
        /// </summary>
        private static int? CIntNullable(object xValor)
        {
            int? xInt = null;
            try
            {
                if ((xValor == null) || (xValor.ToString() == string.Empty))
                {
                    return xInt;
                }

                xInt = int.Parse(xValor.ToString());
            }
            catch
            {
                xInt = null;
            }

            return xInt;
        }

        /// <summary>
        /// Deletes every non-digit character, so "R$ 1.234,56" becomes "123456". Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string CStringNumeros(string xValor)
        {
            try
            {
                if (string.IsNullOrEmpty(xValor))
                    return xValor;

                return Regex.Replace(xValor, @"[^0-9]+?", String.Empty)?.Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Accepts only "true" or "false" in any case, with surrounding whitespace allowed, so "1",
        /// "yes" and null all give false.
        /// </summary>
        private static bool CBool(object xValor)
        {
            var xBol = false;
            try
            {
                xBol = bool.Parse(xValor.ToString());
            }
            catch
            {
                xBol = false;
            }

            return xBol;
        }

        /// <summary>
        /// Gives null both for null input and for any text that bool.Parse rejects.
        /// </summary>
        private static bool? CBoolNullable(object xValor)
        {
            bool? result = null;
            if (xValor == null)
            {
                return result;
            }
            try
            {
                result = bool.Parse(xValor.ToString());
            }
            catch
            {
                result = null;
            }

            return result;
        }

        /// <summary>
        /// Returns default(DateTime), which is DateTime.MinValue, for null, empty or unparseable
        /// input.
        /// </summary>
        private static DateTime CDate(object xValor)
        {
            var xDate = new DateTime();
            try
            {
                if (string.IsNullOrEmpty(xValor?.ToString()))
                {
                    return xDate;
                }

                // pt-BR is tried first, so text that is ambiguous between day-first and
                // month-first is read day-first before the current culture gets a chance.
                if (DateTime.TryParse(xValor.ToString(), new CultureInfo("pt-BR"), DateTimeStyles.None,
                    out DateTime xRetDate))
                {
                    return xRetDate;
                }
                else if (DateTime.TryParse(xValor.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime xRetDateControl))
                {
                    return xRetDateControl;
                }
                else
                {
                    // This parses with the current culture again. When it fails, the catch returns
                    // the MinValue fallback.
                    xDate = DateTime.Parse(xValor.ToString());
                }
            }
            catch
            {
                return xDate;
            }

            return xDate;
        }

        /// <summary>
        /// Uses the same pt-BR then current-culture order as CDate, but returns null where CDate
        /// would return MinValue.
        /// </summary>
        private static DateTime? CDateNullable(object xValor)
        {
            try
            {
                if ((xValor == null) || (string.IsNullOrEmpty(xValor.ToString())))
                {
                    return null;
                }
                if (DateTime.TryParse(xValor.ToString(), new CultureInfo("pt-BR"), DateTimeStyles.None,
                    out DateTime xRetDate))
                {
                    return xRetDate;
                }
                else if (DateTime.TryParse(xValor.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime xRetDateControl))
                {
                    return xRetDateControl;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Guid.Empty is treated like a missing value and returned as null, as are null and text
        /// that is not a GUID.
        /// </summary>
        private static Guid? CGuid(object xValor)
        {
            Guid xGuid;
            try
            {
                if (xValor == null)
                {
                    return null;
                }

                xGuid = new Guid(xValor.ToString());
                if (xGuid == Guid.Empty)
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }

            return xGuid;
        }

        /// <summary>
        /// Null or text that is not a GUID gives Guid.Empty, so a parse failure looks the same as
        /// an empty GUID.
        /// </summary>
        private static Guid CGuidEmpty(object xValor)
        {
            try
            {
                if (xValor == null)
                {
                    return Guid.Empty;
                }
                return new Guid(xValor.ToString());
            }
            catch
            {
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Reverses the UTF-16 code units one by one, with no exception handling.
        /// </summary>
        private static string CInverter(string xValor)
        {
            char[] chars = xValor.ToCharArray();
            Array.Reverse(chars);
            return (new string(chars));
        }

        /// <summary>
        /// Encodes the text as ISO-8859-1 bytes before Base64. Null input throws inside the try and
        /// returns "".
        /// </summary>
        private static string CBase64(string xValor)
        {
            try
            {
                return Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(xValor));
            }
            catch
            {
                return String.Empty;
            }


        }
        /// <summary>
        /// Decodes the Base64 and reads the bytes as ISO-8859-1, which is the reverse of CBase64.
        /// Invalid Base64 or null returns "".
        /// </summary>
        private static string CStringBase64(string xValorBase64)
        {
            try
            {
                Decoder latin1Decoder = Encoding.GetEncoding("ISO-8859-1").GetDecoder();
                Byte[] codeBase64 = Convert.FromBase64String(xValorBase64);
                int charCount = latin1Decoder.GetCharCount(codeBase64, 0, codeBase64.Length);
                Char[] chars = new Char[charCount];
                latin1Decoder.GetChars(codeBase64, 0, codeBase64.Length, chars, 0);

                return new string(chars);
            }
            catch
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Casts each char to a byte, which keeps only the low 8 bits: 'é' (233) stays 233, while a
        /// character above 255 loses its high byte.
        /// </summary>
        private static byte[] CByteArray(string xValor)
        {
            var myByte = new byte[xValor.Length];
            char[] chars = xValor.ToCharArray();
            for (var i = 0; i < xValor.Length; i++)
            {
                myByte[i] = (byte)chars[i];
            }
            return myByte;
        }

        #endregion

        /// <summary>
        /// Passes the number as text, and Enum.Parse accepts numeric text, so 3 becomes the member
        /// with value 3. A value with no named member is still returned as that number.
        /// </summary>
        private static T CEnum<T>(int xValor)
        {
            return CEnum<T>(CString(xValor));
        }

        /// <summary>
        /// Matches names case-insensitively, so "active" matches a member named Active. Any
        /// failure, including a T that is not an enum, returns default(T).
        /// </summary>
        private static T CEnum<T>(string xValor)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), xValor, true);
            }
            catch
            {
                return default;
            }
        }
        /// <summary>
        /// Same parsing as the single-argument overload, but returns the caller's value on failure
        /// instead of default(T).
        /// </summary>
        private static T CEnum<T>(string xValor, T defaultValue)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), xValor, true);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Takes the first claim of the given type and parses it as a GUID. A missing claim passes
        /// null to Guid.Parse, which throws, so missing and malformed values both end in the catch
        /// and give null.
        /// </summary>
        private static Guid? GetFromClaims(this ClaimsPrincipal user, string claim)
        {
            try
            {
                return Guid.Parse(user.Claims
                    .Where(x => x.Type == claim)
                    .Select(s => s.Value)
                    .FirstOrDefault()
                );
            }
            catch
            {
                return null;
            }
        }
    }
}
