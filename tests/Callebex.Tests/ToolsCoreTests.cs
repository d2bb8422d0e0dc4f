/*
 * Tests for the core helpers: string and value conversions, receipt text alignment, document, EAN
 * and attribute validators, symmetric encryption with SHA-1 hashing, and compression. Most
 * assertions pin one concrete input to its expected output. The "zero or null" tests fix what each
 * converter returns on bad input: a zero value, `null`, `DateTime.MinValue` or an empty string,
 * where the tests show no exception. One test swaps `CultureInfo.CurrentCulture` and restores it
 * afterwards, because `ToStringDecimal` formats with the current culture.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Security.Claims;
using System.Text;
using System.Xml.Linq;
using Callebex.Tools.Core;
using Callebex.Tools.Core.Attributes;
using Callebex.Tools.Core.Tool;

namespace Callebex.Tests;

public class ToolsCoreTests
{
    /// <summary>
    /// Each property carries exactly one validation attribute, so each failing attribute adds
    /// exactly one member name.
    /// </summary>
    private class Cadastro
    {
        [Cpf] public string Cpf { get; set; }
        [Cnpj] public string Cnpj { get; set; }
        [CpfCnpj] public string Documento { get; set; }
        [Email] public string Email { get; set; }
        [NotEmpty] public Guid? Id { get; set; }
        [SpecifiedValues(1, 2)] public int Tipo { get; set; }
        [EnumValidator(typeof(DayOfWeek))] public int Dia { get; set; }
    }

    private static List<string> Erros(Cadastro c)
    {
        var erros = new List<ValidationResult>();
        Validator.TryValidateObject(c, new ValidationContext(c), erros, true);
        return erros.SelectMany(e => e.MemberNames).ToList();
    }

    [Fact]
    public void Converte_le_textos_numeros_datas_e_base64()
    {
        Assert.Equal(123, "123".ToInt());
        Assert.Equal(9876543210L, "9876543210".ToLong());
        Assert.Equal(1.5m, new XElement("v", "1.50").ToDecimal());
        // Only the digits survive, so punctuation in a formatted CNPJ is dropped.
        Assert.Equal("11222333000181", "11.222.333/0001-81".ToNumericString());
        // The date is read day first, giving the 1st of February.
        Assert.Equal(new DateTime(2024, 2, 1), "01/02/2024".ToDate());
        // Diacritics are stripped, the double space collapses to one, and the "!" is removed.
        Assert.Equal("Acao e coracao", "Ação e  coração!".Clean());
        Assert.Equal("olá", "olá".ToBase64().FromBase64());
        Assert.True("TRUE".ToBoolean());
        var usuario = new ClaimsPrincipal(new ClaimsIdentity(new[]
            { new Claim("usuarioNome", "Ana Souza"), new Claim("usuarioEmail", "ana@loja.example") }));
        Assert.Equal(("Ana Souza", "ana@loja.example"), (usuario.ToUsuarioNome(), usuario.ToUsuarioEmail()));
    }

    [Fact]
    public void Converte_da_zero_ou_nulo_para_valor_vazio_ou_invalido()
    {
        // Null or partly numeric input gives 0, not an exception.
        Assert.Equal(0, ((object)null).ToInt());
        Assert.Equal(0, "12a".ToInt());
        Assert.Null("".ToIntNullable());
        Assert.Null("x".ToDecimalNullable());
        // The 31st of February cannot be parsed, so the result falls back to `DateTime.MinValue`.
        Assert.Equal(DateTime.MinValue, "31/02/2024".ToDate());
        Assert.Null("".ToDateNullable());
        Assert.Null(Guid.Empty.ToString().ToGuid());
        // Only the text "true" in any letter case counts as true, so "1" does not.
        Assert.False("1".ToBoolean());
        Assert.Equal(string.Empty, "%%%".FromBase64());
    }

    [Fact]
    public void Converte_arredonda_e_corta_textos()
    {
        Assert.Equal(2.34m, "2.345".ToDecimal(2, CultureInfo.InvariantCulture));
        Assert.Equal("abc", "abcdef ".ToString(3));
        // The suffix counts toward the limit: 4 letters plus "..." make 7.
        Assert.Equal("abcd...", "abcdefghijk".MaxLength(7, "..."));
        Assert.Equal("ab   ", "ab".FixedLength(5));
        Assert.Equal("a b", "a\r\nb".RemovePageBreak());
        Assert.Equal("cba", "abc".Reverse());
        // 6 is the sum of `Hidden` (2) and `System` (4), returned in ascending flag order.
        Assert.Equal(new[] { FileAttributes.Hidden, FileAttributes.System }, 6.FromBitwise<FileAttributes>());
    }

    [Fact]
    public void Converte_formata_decimais_na_cultura_do_comprovante()
    {
        var cultura = CultureInfo.CurrentCulture;
        // The original culture is saved first so the `finally` block can put it back for the other
        // tests on this thread.
        CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
        try
        {
            Assert.Equal("2,35", "2.345".ToStringDecimal(2));
            // A value that rounds to zero at 2 places formats as an empty string, not "0,00".
            Assert.Equal(string.Empty, "0.001".ToStringDecimal(2));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("2.35", "2.345".ToStringDecimal(2));
        }
        finally
        {
            CultureInfo.CurrentCulture = cultura;
        }
    }

    [Fact]
    public void Alinhamento_alinha_e_quebra_linhas_do_comprovante()
    {
        Assert.Equal("---ab", Alinhamento.Alinha(Alinhamento.Orientacao.Direita, "ab", 5, "-"));
        Assert.Equal("ab---", Alinhamento.Alinha(Alinhamento.Orientacao.Esquerda, "ab", 5, "-"));
        // `Centro` pads to the full width and puts the odd extra pad on the right: 5 − 2 = 3 pads
        // split as 1 left and 2 right.
        Assert.Equal("-ab--", Alinhamento.Alinha(Alinhamento.Orientacao.Centro, "ab", 5, "-"));
        // `CentroExatamente` uses the same pad count on each side, so the odd remainder is dropped
        // and the result is 4 characters wide, not 5.
        Assert.Equal("-ab-", Alinhamento.Alinha(Alinhamento.Orientacao.CentroExatamente, "ab", 5, "-"));
        Assert.Equal("abc" + Environment.NewLine + "def" + Environment.NewLine + "g  ",
            Alinhamento.AlinhamentoMultiLinhasSemEspaco(Alinhamento.Orientacao.Esquerda, "abcdefg", 3));
        // Words are wrapped whole. "um dois" fills 7 exactly, and "tres" goes to a new line padded
        // on the left to 7.
        Assert.Equal("um dois" + Environment.NewLine + "   tres",
            Alinhamento.AlinhamentoMultiLinhasComEspaco(Alinhamento.Orientacao.Direita, "um dois tres", 7));
        Assert.Equal("   um" + Environment.NewLine + " dois",
            Alinhamento.AlinhamentoMultiLinhasComEspaco(Alinhamento.Orientacao.Direita, "um dois", 5));
        // This makes 30 one-letter words. Stripping spaces and line breaks from the wrapped result
        // must give back every letter once and in order.
        var letras = string.Join(" ", Enumerable.Range(0, 30).Select(i => (char)('a' + i % 26)));
        Assert.Equal(letras.Replace(" ", ""), Alinhamento.AlinhamentoMultiLinhasComEspaco(Alinhamento.Orientacao.Esquerda, letras, 10)
            .Replace(" ", "").Replace(Environment.NewLine, ""));
    }

    [Fact]
    public void Alinhamento_corta_texto_longo_e_trata_limites()
    {
        Assert.Equal("abc", Alinhamento.Alinha(Alinhamento.Orientacao.Direita, "abcdef", 3));
        Assert.Equal("abcdef", Alinhamento.Alinha(Alinhamento.Orientacao.CentroExatamente, "abcdef", 3 + 3));
        Assert.Equal("ab", Alinhamento.Alinha(Alinhamento.Orientacao.Esquerda, "ab", -1));
        Assert.Equal(string.Empty, Alinhamento.AlinhaCentro("ab", "", 5));
        Assert.Equal(string.Empty, Alinhamento.AlinhaDireita(null, " ", 5));
        Assert.Equal("x", Alinhamento.AlinhamentoMultiLinhasComEspaco(Alinhamento.Orientacao.Centro, "x", 0));
        // Empty lines in the input are dropped rather than turned into padded blank lines.
        Assert.Equal("a" + Environment.NewLine + "b",
            Alinhamento.AlinhamentoMultiLinhasSemEspaco(Alinhamento.Orientacao.Esquerda, "a" + Environment.NewLine + Environment.NewLine + "b", 1));
        Assert.Equal(string.Empty, Alinhamento.AlinhamentoMultiLinhasSemEspaco(Alinhamento.Orientacao.Esquerda, Environment.NewLine, 5));
        Assert.Equal(string.Empty, Alinhamento.AlinhamentoMultiLinhasComEspaco(Alinhamento.Orientacao.Esquerda, Environment.NewLine, 5));
    }

    [Fact]
    public void Validadores_conferem_documentos_ean_e_atributos()
    {
        Assert.True(CpfCnpjUtils.ValidarDocumento("529.982.247-25"));
        Assert.True(CpfCnpjUtils.ValidarDocumento("11.222.333/0001-81"));
        Assert.Equal("11.222.333/0001-81", CpfCnpjUtils.FormatarDocumento("11222333000181"));
        Assert.True(Validador.IsEan("4006381333931"));
        Assert.True(Validador.IsEan("73513537"));
        // On a valid document the input is returned as given, and on an invalid one
        // `ArgumentException` is thrown.
        Assert.Equal("52998224725", Validador.ValidatarCpfCnpj("52998224725"));
        Assert.Empty(Erros(new Cadastro
        {
            Cpf = "529.982.247-25", Cnpj = "11222333000181", Documento = "11222333000181",
            Email = "a@b.com;c@d.com", Id = Guid.NewGuid(), Tipo = 2, Dia = 3,
        }));
    }

    [Fact]
    public void Validadores_recusam_digitos_e_valores_errados()
    {
        Assert.False(CpfCnpjUtils.ValidarDocumento("529.982.247-24"));
        Assert.False(CpfCnpjUtils.ValidarDocumento("11.222.333/0001-80"));
        Assert.False(CpfCnpjUtils.ValidarDocumento("123"));
        Assert.False(Validador.IsEan("4006381333932"));
        Assert.False(Validador.IsEan("40063813339a1"));
        Assert.False(Validador.IsEan("12345"));
        Assert.Throws<ArgumentException>(() => Validador.ValidatarCpfCnpj("52998224724"));
        Assert.Throws<ArgumentException>(() => Validador.GuidIsEmpty(Guid.Empty));
        Assert.Throws<ArgumentOutOfRangeException>(() => Validador.IntInRange(11, 1, 10));
        // A weekend date moves forward to the next Monday, two days later for a Saturday.
        Assert.Equal(new DateTime(2024, 6, 3), new DateTime(2024, 6, 1).ValidarDiaUtil());
        // Each failure is crossed over: a CNPJ in the CPF field and a CPF in the CNPJ field. The
        // day is 9, which is beyond the `DayOfWeek` values, and the type is 3, which is outside
        // `SpecifiedValues(1, 2)`.
        Assert.Equal(new[] { "Cpf", "Cnpj", "Documento", "Email", "Id", "Tipo", "Dia" }, Erros(new Cadastro
        {
            Cpf = "11222333000181", Cnpj = "52998224725", Documento = "123", Email = "a@b.com;nao-email",
            Id = Guid.Empty, Tipo = 3, Dia = 9,
        }));
        var email = new EmailAttribute();
        // Every entry in the semicolon-separated list must be valid, and the error message then
        // names the first invalid entry.
        Assert.False(email.IsValid("a@b.com;x"));
        Assert.Equal("'x' não é um e-mail válido", email.ErrorMessage);
    }

    [Fact]
    public void Criptografia_cifra_decifra_e_gera_hash()
    {
        var cifrado = Criptografia.Criptografar("senha123", "chave");
        Assert.NotEqual("senha123", cifrado);
        Assert.Equal("senha123", Criptografia.Descriptografar(cifrado, "chave"));
        // A wrong key or input that is not base64 gives `null` instead of throwing.
        Assert.Null(Criptografia.Descriptografar(cifrado, "outra"));
        Assert.Null(Criptografia.Descriptografar("nao-base64", "chave"));
        // The SHA-1 digest is returned as 40 lowercase hex characters.
        Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Criptografia.GerarHashSHA1("abc"));
    }

    [Fact]
    public void Zip_comprime_e_descomprime_tambem_em_base64()
    {
        var dados = Encoding.UTF8.GetBytes(new string('a', 500));
        var comprimido = Zip.ComprimirArquivo(dados);
        Assert.True(comprimido.Length < dados.Length);
        Assert.Equal(dados, Zip.DescomprimirArquivo(comprimido));
        // Decompression also accepts the bytes of URL-escaped base64 text of the compressed data,
        // not only the raw compressed bytes.
        var texto = Encoding.UTF8.GetBytes(Uri.EscapeDataString(Convert.ToBase64String(comprimido)));
        Assert.Equal(dados, Zip.DescomprimirArquivo(texto));
        // A null input returns `null` rather than throwing.
        Assert.Null(Zip.ComprimirArquivo(null));
    }
}
