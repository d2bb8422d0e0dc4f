/*
 * Tests for the shared tooling in three groups: JWT issuing and session checks, field value
 * validation, and SFTP file transfer. The token tests build a service provider holding only an
 * in-memory `TokenSecret`. They issue tokens with it, validate them with the parameters derived
 * from the same provider, and read them back into a session. The SFTP tests need a reachable
 * server. Each test instance creates its own remote folder in the constructor and removes it in
 * `Dispose`, so tests cannot see each other's files.
 */
using System.IdentityModel.Tokens.Jwt;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Tool.Auth;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Shared.Tool.Sftp;
using Callebex.Shared.Tool.Token;
using Callebex.Shared.Tool.Token.Model;
using Callebex.Shared.Tool.Validar;
using Callebex.Tools.Core.CallebexException;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Renci.SshNet;

namespace Callebex.Tests;

public class SharedToolTokenTests
{
    /// <summary>
    /// The container holds nothing but `IConfiguration`, so anything the token code resolves must
    /// come from the single `TokenSecret` key given here.
    /// </summary>
    internal static IServiceProvider Provedor(string segredo) => new ServiceCollection()
        .AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["TokenSecret"] = segredo }).Build())
        .BuildServiceProvider();

    /// <summary>
    /// Issues a contract token with one company tied to `contratoId` and no modules. The tests can
    /// then check that the company id and the contract id come back out of the session.
    /// </summary>
    internal static CallebexJWTToken TokenComContrato(IServiceProvider provedor, Guid usuarioId, Guid empresaId, Guid contratoId, DateTime? expiracao = null) =>
        CallebexToken.GetTokenComContrato(provedor, usuarioId, "Olá", "Ana", "ana@example.com", "refresh", "img.png", true,
            new List<CallebexJWTContentEmpresa> { new() { Id = empresaId, ContratoId = contratoId, Documento = "12345678000199" } },
            new List<CallebexJWTContentModulo>(), new CallebexJWTContentLicenca { ContratoId = contratoId, RepresentanteNome = "Rep" }, expiracao);

    [Fact]
    public void Tokens_sao_assinados_com_o_TokenSecret_e_trazem_o_conteudo()
    {
        var provedor = Provedor(SharedToolHost.Segredo);
        Guid usuario = Guid.NewGuid(), empresa = Guid.NewGuid(), contrato = Guid.NewGuid();

        // Both token kinds are signed from the same provider, so one set of validation parameters
        // must accept both.
        var comContrato = TokenComContrato(provedor, usuario, empresa, contrato);
        var semContrato = CallebexToken.GetTokenSemContrato(provedor, usuario, "Olá", "Ana", "ana@example.com", "img.png", null);

        var validacao = CallebexTokenSetup.ValidationParameters(provedor);
        foreach (var token in new[] { comContrato, semContrato })
        {
            // `ValidateToken` throws on a bad signature or lifetime, so reaching the next line
            // already proves the signature check passed.
            new JwtSecurityTokenHandler().ValidateToken(token.AccessToken, validacao, out _);
            Assert.Equal(usuario, token.usuarioToken.Id);
        }
        var sessao = CallebexAuth.Deserialize(provedor, "Bearer " + comContrato.AccessToken);
        Assert.Equal(usuario, sessao.UsuarioId);
        Assert.Equal(contrato, sessao.ContratoId);
        Assert.Equal(empresa, sessao.TokenContent.Empresas.Single().Id);
        Assert.Equal("Ana", sessao.TokenContent.Apelido);

        // The second secret differs from the signing one, so the handler has to reject the
        // signature and throw some `SecurityTokenException` subtype.
        var outroSegredo = CallebexTokenSetup.ValidationParameters(Provedor("outro-segredo-com-pelo-menos-32-bytes!!"));
        Assert.ThrowsAny<SecurityTokenException>(() => new JwtSecurityTokenHandler().ValidateToken(comContrato.AccessToken, outroSegredo, out _));
    }

    [Fact]
    public void Sessao_exige_usuario_e_o_modulo_pedido()
    {
        var provedor = Provedor(SharedToolHost.Segredo);
        // A session with no user fails the parameter check with the auth exception, not the
        // forbidden one.
        Assert.Throws<CallebexAuthException>(() => CallebexAuth.ValidarParametrosToken(new CallebexAuthSession()));
        var semContrato = CallebexAuth.Deserialize(provedor, CallebexToken.GetTokenSemContrato(provedor, Guid.NewGuid(), "Olá", "Ana", "ana@example.com", "img.png", null).AccessToken);
        CallebexAuth.ValidarParametrosToken(semContrato);
        // A token without a contract passes the user check but still fails `ValidarModulos` when
        // no module is requested.
        Assert.Throws<CallebexAuthException>(() => CallebexAuth.ValidarModulos(semContrato));

        var token = CallebexToken.GetTokenComContrato(provedor, Guid.NewGuid(), "Olá", "Ana", "ana@example.com", "r", "i", true, new(),
            new() { new() { Modulo = (ModuloEnum)1 } }, new CallebexJWTContentLicenca(), null);
        var sessao = CallebexAuth.Deserialize(provedor, token.AccessToken);
        CallebexAuth.ValidarModulos(sessao, (ModuloEnum)1);
        // Asking for a module the token lacks gives `CallebexForbiddenException`, which is
        // distinct from the `CallebexAuthException` raised for missing data.
        Assert.Throws<CallebexForbiddenException>(() => CallebexAuth.ValidarModulos(sessao, (ModuloEnum)2));
    }

    [Fact]
    public void Token_diz_em_quantos_segundos_expira_e_exige_o_segredo()
    {
        var token = CallebexToken.GetTokenCallebex(Provedor(SharedToolHost.Segredo), DateTime.Now.AddHours(2));
        // Two hours is 7200 seconds. The lower bound leaves room for time passing between
        // `DateTime.Now` here and inside the call.
        Assert.InRange(token.ExpiresIn, 7190, 7200);

        // `Assert.Throws` needs the exact type, so a blank secret must raise plain `Exception` and
        // not a subclass.
        Assert.Throws<Exception>(() => CallebexToken.GetTokenCallebex(Provedor(" "), DateTime.Now.AddHours(2)));
    }
}

public class SharedToolValidarTests
{
    [Fact]
    public void Valor_confere_o_tipo_do_campo()
    {
        TipoFieldValidar.Valor(TipoFieldEnum.Inteiro, null, "12");
        // The value is parsed by type first, so a non-numeric string for `Inteiro` fails with no
        // option given.
        Assert.Throws<CallebexBadRequestException>(() => TipoFieldValidar.Valor(TipoFieldEnum.Inteiro, null, "doze"));
    }

    [Fact]
    public void Valor_confere_as_regras_da_opcao_depois_do_tipo()
    {
        var texto = new CallebexFieldOption { OpcoesTexto = new() { "P", "M" } };
        TipoFieldValidar.Valor(TipoFieldEnum.Texto, texto, "M");
        // With `OpcoesTexto`, only listed texts pass, and "G" is not in the list.
        Assert.Throws<CallebexBadRequestException>(() => TipoFieldValidar.Valor(TipoFieldEnum.Texto, texto, "G"));

        var valores = new CallebexFieldOption { OpcoesValores = new() { 1, 3 } };
        Assert.Throws<CallebexBadRequestException>(() => TipoFieldValidar.Valor(TipoFieldEnum.Inteiro, valores, "2"));

        var intervalo = new CallebexFieldOption { Intervalo = new() { Minimo = 1, Maximo = 10 } };
        TipoFieldValidar.Valor(TipoFieldEnum.Inteiro, intervalo, "10");
        // The interval is inclusive: 10 equals `Maximo` and passes, while 11 exceeds it and fails.
        Assert.Throws<CallebexBadRequestException>(() => TipoFieldValidar.Valor(TipoFieldEnum.Inteiro, intervalo, "11"));
        // The test expects an interval on a text field to reject "dez" as well.
        Assert.Throws<CallebexBadRequestException>(() => TipoFieldValidar.Valor(TipoFieldEnum.Texto, intervalo, "dez"));
    }
}

/// <summary>
/// Against the sshd that .ci/services starts; SFTP_HOST ("host:porta"), SFTP_USER and SFTP_PASSWORD
/// point elsewhere.
/// </summary>
public class SharedToolSftpTests : IDisposable
{
    /// <summary>
    /// Each variable falls back to the local test server when unset. `SFTP_HOST` must keep the
    /// "host:port" form that `Sftp` splits.
    /// </summary>
    static readonly string host = Environment.GetEnvironmentVariable("SFTP_HOST") ?? "127.0.0.1:2222";
    static readonly string usuario = Environment.GetEnvironmentVariable("SFTP_USER") ?? "callebex";
    static readonly string senha = Environment.GetEnvironmentVariable("SFTP_PASSWORD") ?? "callebex";
    /// <summary>
    /// A random folder name per test instance keeps parallel or repeated runs from colliding on the
    /// server.
    /// </summary>
    readonly string remoto = $"teste-{Guid.NewGuid():N}/";
    /// <summary>
    /// The trailing "/" matters because the file name is concatenated straight onto this path.
    /// </summary>
    readonly string local = Directory.CreateTempSubdirectory().FullName + "/";

    public SharedToolSftpTests() => Sftp(c => c.CreateDirectory(remoto));

    /// <summary>
    /// Files are deleted before the folder, because the folder is removed only after `DeleteAll`
    /// has emptied it.
    /// </summary>
    public void Dispose()
    {
        Arquivo.DeleteAll(host, usuario, senha, remoto);
        Sftp(c => c.DeleteDirectory(remoto));
    }

    void Sftp(Action<SftpClient> acao)
    {
        // Index 1 of the split is the port, so a host value without ":" fails here. A new
        // connection is opened for each call and disposed when `acao` returns.
        using var cliente = new SftpClient(host.Split(':')[0], int.Parse(host.Split(':')[1]), usuario, senha);
        cliente.Connect();
        acao(cliente);
    }

    [Fact]
    public void Arquivo_envia_le_baixa_e_apaga()
    {
        File.WriteAllText(local + "a.txt", "linha 1\nlinha 2\n");
        Arquivo.Upload(host, usuario, senha, remoto, local, "a.txt");
        // Reading back returns the remote content split into lines, with no trailing empty entry
        // for the final newline.
        Assert.Equal(new[] { "linha 1", "linha 2" }, Arquivo.LerArquivo(host, usuario, senha, remoto, "a.txt"));

        var baixados = Directory.CreateTempSubdirectory().FullName + "/";
        Arquivo.Download(host, usuario, senha, remoto, baixados, "a.txt");
        Assert.Equal("linha 1\nlinha 2\n", File.ReadAllText(baixados + "a.txt"));

        Arquivo.Delete(host, usuario, senha, remoto, "a.txt");
        // After `Delete` the file is gone, so reading it must throw.
        Assert.ThrowsAny<Exception>(() => Arquivo.LerArquivo(host, usuario, senha, remoto, "a.txt"));
    }

    [Fact]
    public void Download_substitui_o_arquivo_local_inteiro()
    {
        File.WriteAllText(local + "a.txt", "curto");
        Arquivo.Upload(host, usuario, senha, remoto, local, "a.txt");
        var baixados = Directory.CreateTempSubdirectory().FullName + "/";
        // The local file is longer than the remote one on purpose. A write that kept old bytes
        // past "curto" would leave a leftover tail.
        File.WriteAllText(baixados + "a.txt", "um conteúdo local mais longo");

        Arquivo.Download(host, usuario, senha, remoto, baixados, "a.txt");

        Assert.Equal("curto", File.ReadAllText(baixados + "a.txt"));
        Arquivo.Delete(host, usuario, senha, remoto, "a.txt");
    }

    [Fact]
    public void Em_lote_envia_sem_sobrescrever_baixa_e_apaga_os_nao_ocultos()
    {
        File.WriteAllText(local + "a.txt", "a");
        Arquivo.Upload(host, usuario, senha, remoto, local, "a.txt");
        File.WriteAllText(local + "a.txt", "a local alterado");
        File.WriteAllText(local + "b.txt", "b");
        File.WriteAllText(local + ".oculto", "o");

        // Only the two non-hidden files count, so ".oculto" is left out.
        Assert.Equal(2, Arquivo.UploadAll(host, usuario, senha, remoto, local));
        Assert.Equal(new[] { "a" }, Arquivo.LerArquivo(host, usuario, senha, remoto, "a.txt"));

        var baixados = Directory.CreateTempSubdirectory().FullName + "/";
        Assert.Equal(2, Arquivo.DownloadAll(host, usuario, senha, remoto, baixados));
        // The batch download brings down only the two visible names, in sorted order.
        Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFiles(baixados).Select(Path.GetFileName).Order());

        Assert.Equal(2, Arquivo.DeleteAll(host, usuario, senha, remoto));
        Assert.ThrowsAny<Exception>(() => Arquivo.LerArquivo(host, usuario, senha, remoto, "b.txt"));
    }

    [Fact]
    public void Falhas_chegam_ao_chamador_e_subpastas_ficam_de_fora()
    {
        var baixados = Directory.CreateTempSubdirectory().FullName + "/";
        Assert.ThrowsAny<Exception>(() => Arquivo.Download(host, usuario, senha, remoto, baixados, "nenhum.txt"));
        Assert.ThrowsAny<Exception>(() => Arquivo.Upload(host, usuario, senha, remoto, local, "nenhum.txt"));
        Assert.ThrowsAny<Exception>(() => Arquivo.Delete(host, usuario, senha, remoto, "nenhum.txt"));
        File.WriteAllText(local + "a.txt", "a");
        File.WriteAllText(local + "b.txt", "b");
        // Uploading into a remote folder that does not exist must raise, not quietly skip.
        Assert.ThrowsAny<Exception>(() => Arquivo.UploadAll(host, usuario, senha, remoto + "nenhuma/", local));

        Assert.Equal(2, Arquivo.UploadAll(host, usuario, senha, remoto, local));
        // Mode 0 makes "b.txt" unreadable, and "sub" adds a folder that the batch download must
        // not treat as a file.
        Sftp(c => { c.CreateDirectory(remoto + "sub"); c.ChangePermissions(remoto + "b.txt", 0); });
        Assert.ThrowsAny<Exception>(() => Arquivo.DownloadAll(host, usuario, senha, remoto, baixados));
        // The failed download leaves no partial "b.txt" on disk.
        Assert.False(File.Exists(baixados + "b.txt"));

        // Restoring read access lets the same batch succeed.
        Sftp(c => c.ChangePermissions(remoto + "b.txt", 420));
        Assert.Equal(2, Arquivo.DownloadAll(host, usuario, senha, remoto, baixados));
        // `GetFileSystemEntries` also lists folders, so this shows "sub" was not copied down.
        Assert.Equal(new[] { "a.txt", "b.txt" }, Directory.GetFileSystemEntries(baixados).Select(Path.GetFileName).Order());
        Assert.Equal(2, Arquivo.DeleteAll(host, usuario, senha, remoto));
        // `DeleteAll` removes only files, so the subfolder is cleaned up here to let `Dispose`
        // delete the parent.
        Sftp(c => c.DeleteDirectory(remoto + "sub"));
    }
}
