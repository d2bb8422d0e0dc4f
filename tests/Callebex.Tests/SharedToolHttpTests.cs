/*
 * Starts one ASP.NET Core app on a loopback port, shared by every test through a Lazy task, and
 * exercises the Callebex token, session, cache and certificate pieces over HTTP.
 * SharedToolHost.Enviar builds each request, SharedToolTestController supplies the endpoints those
 * pieces act on, and SharedToolHttpTests and SharedToolCertificadoTests drive them. The static Crl
 * field is shared state: each certificate test's constructor replaces it with the revocation list
 * of a fresh CA. The app serves whatever value Crl holds when a request arrives. The cache tests
 * need a reachable Redis server.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using Callebex.Shared.Tool.Auth;
using Callebex.Shared.Tool.Cache;
using Callebex.Shared.Tool.Certificate;
using Callebex.Shared.Tool.Token;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Callebex.Tools.Core.CallebexException;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using static Callebex.Shared.Tool.Cache.CallebexCacheSettingsAttribute;

namespace Callebex.Tests;

/// <summary>
/// One ASP.NET app on 127.0.0.1 (a free port) joined as a caller of 015 joins it: token validation,
/// the request session, the certificate check and the Redis cache (REDIS_CONNECTION, default
/// 127.0.0.1:6379). Callebex exceptions become their status codes.
/// </summary>
public static class SharedToolHost
{
    /// <summary>
    /// Secret the app validates tokens with; tests sign tokens with it to be accepted, and with
    /// another string to be refused.
    /// </summary>
    public const string Segredo = "segredo-de-teste-com-pelo-menos-32-bytes";
    /// <summary>
    /// Lazy runs Iniciar once, so concurrent tests share the same started app and HttpClient.
    /// </summary>
    static readonly Lazy<Task<HttpClient>> cliente = new(Iniciar);

    /// <summary>The revocation list the app serves at crl/teste.crl, for the certificate tests' CA.</summary>
    public static byte[] Crl;

    public static Task<HttpClient> Cliente() => cliente.Value;

    static async Task<HttpClient> Iniciar()
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { EnvironmentName = "Development" });
        // Port 0 lets the server choose a free port. app.Urls reports the bound address only after
        // StartAsync, which is why the client's base address is read at the end.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Logging.ClearProviders();
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["TokenSecret"] = Segredo,
            ["ConnectionStrings:Redis"] = Environment.GetEnvironmentVariable("REDIS_CONNECTION") ?? "127.0.0.1:6379",
        });
        // AddApplicationPart makes the controllers in the test assembly discoverable.
        builder.Services.AddControllers().AddApplicationPart(typeof(SharedToolTestController).Assembly);
        builder.Services.AddCallebexToken();
        builder.Services.AddCallebexCache();
        // The accessor and session back the Sessao action, which writes to HttpContext.Session.
        builder.Services.AddHttpContextAccessor().AddDistributedMemoryCache().AddSession();
        builder.Services.AddScoped<CallebexAuth>().AddScoped<ICallebexUserAuth, CallebexUserAuth>();

        var app = builder.Build();
        // Outermost middleware. It catches a CallebexBaseException thrown further in and writes
        // its StatusCode and Message as the response; for example, Recusa's
        // CallebexEntityException becomes 422 with body "Item recusado". Other exceptions pass on.
        app.Use(async (contexto, proximo) =>
        {
            try { await proximo(contexto); }
            catch (CallebexBaseException e) { contexto.Response.StatusCode = e.StatusCode; await contexto.Response.WriteAsync(e.Message); }
        });
        // Routing comes before authorization so that the selected endpoint, with its Authorize
        // attribute, is known when authorization runs.
        app.UseRouting();
        app.UseSession();
        app.UseAuthentication();
        app.UseAuthorization();
        app.UseMiddleware<CallebexCertificateMiddleware>();
        // The cache middleware sits after authorization and before the endpoint, so it can answer
        // a GET without the action running, as the unchanged counter in cached bodies shows.
        app.UseMiddleware<CallebexCacheMiddleware>();
        app.MapControllers();
        // Serves the current Crl on each request, so a leaf's CRL distribution point resolves to
        // the list of the CA made for the running test.
        app.MapGet("crl/teste.crl", () => Results.Bytes(Crl, "application/pkix-crl"));
        await app.StartAsync();
        return new HttpClient { BaseAddress = new Uri(app.Urls.First()) };
    }

    /// <summary>
    /// Sends one request through the shared client; the optional callback adds headers first. The
    /// body is read as a string whatever the status, so error messages from the exception
    /// middleware can be asserted.
    /// </summary>
    public static async Task<(HttpResponseMessage resposta, string corpo)> Enviar(HttpMethod metodo, string caminho, Action<HttpRequestHeaders> cabecalhos = null)
    {
        var pedido = new HttpRequestMessage(metodo, caminho);
        cabecalhos?.Invoke(pedido.Headers);
        var resposta = await (await Cliente()).SendAsync(pedido);
        return (resposta, await resposta.Content.ReadAsStringAsync());
    }
}

/// <summary>
/// Endpoints used only by the tests; their cache and certificate attributes set what the middleware
/// above does for each route.
/// </summary>
[ApiController, Route("api")]
public class SharedToolTestController : ControllerBase
{
    /// <summary>
    /// Counts action runs across all requests. Each run returns the next value, so a repeated body
    /// shows it came from the cache, and a new body shows the action ran again.
    /// </summary>
    static int leituras;

    /// <summary>
    /// Two routes to one action. One names the company by id, the other by CNPJ, and with the CNPJ
    /// route the session still gets the token's company.
    /// </summary>
    [Authorize, HttpGet("empresas/{empresaId}/sessao"), HttpGet("cnpj/{cnpj}/sessao")]
    public object Sessao([FromServices] CallebexAuth auth, [FromServices] ICallebexUserAuth usuario)
    {
        // The caller keeps the company it chose in the session, where CallebexUserAuth reads it.
        HttpContext.Session.SetString("empresa-adm", auth.CallebexAuthSession.EmpresaId.ToString());
        var sessao = auth.CallebexAuthSession;
        return new
        {
            sessao.EmpresaId, sessao.ContratoId, sessao.Domain, sessaoToken = sessao.Token, sessao.UsuarioId,
            usuario = usuario.ObterUsuarioId(), contrato = usuario.ObterContratoId(), empresa = usuario.ObterEmpresaId(),
            token = usuario.ObterToken(), dominio = usuario.ObterDomain(),
        };
    }

    /// <summary>
    /// The key template takes {id} from the route: GET api/itens/7 is cached under teste-itens-7,
    /// the value reported in the T1-CACHE-PATH header.
    /// </summary>
    [HttpGet("itens/{id}"), CallebexCacheSettings("teste-itens-{id}", CacheAction.Get)]
    public object Item(int id) => new { id, leitura = Interlocked.Increment(ref leituras) };

    /// <summary>
    /// {contratoId} is not a route value; the tests show that callers with different contracts in
    /// their tokens get separate entries.
    /// </summary>
    [HttpGet("contrato/itens"), CallebexCacheSettings("teste-{contratoId}-itens", CacheAction.Get)]
    public object ItensDoContrato() => new { leitura = Interlocked.Increment(ref leituras) };

    /// <summary>
    /// Returns 404 with a body; the cache test expects such a response not to be stored.
    /// </summary>
    [HttpGet("itens/{id}/falha"), CallebexCacheSettings("teste-itens-{id}-falha", CacheAction.Get)]
    public IActionResult Falha(int id) => NotFound(new { id, leitura = Interlocked.Increment(ref leituras) });

    /// <summary>
    /// Throws instead of returning, so there is no response to store, and the outer handler writes
    /// 422.
    /// </summary>
    [HttpGet("itens/{id}/recusa"), CallebexCacheSettings("teste-itens-{id}-recusa", CacheAction.Get)]
    public object Recusa(int id) => throw new CallebexEntityException("Item recusado");

    /// <summary>
    /// Same key template as Item with the Delete action, so a DELETE on an id removes the entry its
    /// GET stored.
    /// </summary>
    [HttpDelete("itens/{id}"), CallebexCacheSettings("teste-itens-{id}", CacheAction.Delete)]
    public IActionResult Apagar(int id) => NoContent();

    /// <summary>
    /// With CallebexCertificate(true) the request must carry a certificate and a signature of its
    /// request id in headers, checked before the action runs; without those headers the response is
    /// 417.
    /// </summary>
    [HttpGet("assinado"), CallebexCertificate(true)]
    public string Assinado() => "ok";
}

public class SharedToolHttpTests
{
    /// <summary>
    /// Returns a header callback that sets a Bearer token and, when one is given, a domain header.
    /// </summary>
    static Action<HttpRequestHeaders> Bearer(string token, string dominio = null) => h =>
    {
        h.Authorization = new AuthenticationHeaderValue("Bearer", token);
        if (dominio != null) h.Add("domain", dominio);
    };

    [Fact]
    public async Task AddCallebexToken_aceita_o_token_assinado_com_o_TokenSecret_e_recusa_outro()
    {
        var empresa = Guid.NewGuid();
        // Tokens for the same company signed with two secrets. Only the one signed with Segredo
        // passes; the other gets 401.
        var certo = SharedToolTokenTests.TokenComContrato(SharedToolTokenTests.Provedor(SharedToolHost.Segredo), Guid.NewGuid(), empresa, Guid.NewGuid());
        var outro = SharedToolTokenTests.TokenComContrato(SharedToolTokenTests.Provedor("outro-segredo-com-pelo-menos-32-bytes!!"), Guid.NewGuid(), empresa, Guid.NewGuid());

        Assert.Equal(HttpStatusCode.OK, (await SharedToolHost.Enviar(HttpMethod.Get, $"api/empresas/{empresa}/sessao", Bearer(certo.AccessToken))).resposta.StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await SharedToolHost.Enviar(HttpMethod.Get, $"api/empresas/{empresa}/sessao", Bearer(outro.AccessToken))).resposta.StatusCode);
    }

    [Fact]
    public async Task Sessao_le_token_empresa_da_rota_e_dominio()
    {
        Guid usuario = Guid.NewGuid(), empresa = Guid.NewGuid(), contrato = Guid.NewGuid();
        var token = SharedToolTokenTests.TokenComContrato(SharedToolTokenTests.Provedor(SharedToolHost.Segredo), usuario, empresa, contrato).AccessToken;

        var (resposta, corpo) = await SharedToolHost.Enviar(HttpMethod.Get, $"api/empresas/{empresa}/sessao", Bearer(token, "loja.example"));

        Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
        var json = JsonNode.Parse(corpo);
        // Each pair is a JSON field and its expected value. The session fields and the
        // CallebexUserAuth getters must agree, except that ObterToken includes the "Bearer "
        // prefix and the session token does not.
        foreach (var (campo, valor) in new[] { ("empresaId", empresa.ToString()), ("empresa", empresa.ToString()), ("contratoId", contrato.ToString()),
            ("contrato", contrato.ToString()), ("usuarioId", usuario.ToString()), ("usuario", usuario.ToString()), ("domain", "loja.example"),
            ("dominio", "loja.example"), ("sessaoToken", token), ("token", "Bearer " + token) })
            Assert.Equal(valor, (string)json[campo]);
    }

    [Fact]
    public async Task Sessao_acha_a_empresa_pelo_cnpj_e_recusa_a_que_o_token_nao_tem()
    {
        Guid usuario = Guid.NewGuid(), empresa = Guid.NewGuid();
        var provedor = SharedToolTokenTests.Provedor(SharedToolHost.Segredo);
        var token = SharedToolTokenTests.TokenComContrato(provedor, usuario, empresa, Guid.NewGuid()).AccessToken;

        // The CNPJ route names no company id, yet empresaId comes back as the token's company, and
        // the fronturl header is taken as the domain when no domain header is sent.
        var (_, corpo) = await SharedToolHost.Enviar(HttpMethod.Get, "api/cnpj/12345678000199/sessao", h => { Bearer(token)(h); h.Add("fronturl", "loja.example"); });
        Assert.Equal(empresa.ToString(), (string)JsonNode.Parse(corpo)["empresaId"]);
        Assert.Equal("loja.example", (string)JsonNode.Parse(corpo)["domain"]);

        // A company the token does not carry is refused with 403, and so is any company when the
        // token was made without contract data.
        Assert.Equal(HttpStatusCode.Forbidden, (await SharedToolHost.Enviar(HttpMethod.Get, $"api/empresas/{Guid.NewGuid()}/sessao", Bearer(token))).resposta.StatusCode);
        var semEmpresas = CallebexToken.GetTokenSemContrato(provedor, usuario, "Olá", "Ana", "ana@example.com", "img.png", null).AccessToken;
        Assert.Equal(HttpStatusCode.Forbidden, (await SharedToolHost.Enviar(HttpMethod.Get, $"api/empresas/{empresa}/sessao", Bearer(semEmpresas))).resposta.StatusCode);
    }

    [Fact]
    public async Task Cache_responde_o_GET_do_Redis_e_o_Delete_o_limpa()
    {
        // A random id makes it unlikely that entries left in Redis by earlier runs match this key.
        var caminho = $"api/itens/{Random.Shared.Next()}";

        var (primeira, corpo) = await SharedToolHost.Enviar(HttpMethod.Get, caminho);
        // The first GET misses, runs the action and stores the result, reporting this in
        // T1-CACHE-SAVED and the key in T1-CACHE-PATH.
        Assert.Equal("true", primeira.Headers.GetValues("T1-CACHE-SAVED").Single());
        Assert.Equal(caminho.Replace("api/itens/", "teste-itens-"), primeira.Headers.GetValues("T1-CACHE-PATH").Single());
        var (segunda, doCache) = await SharedToolHost.Enviar(HttpMethod.Get, caminho);
        // The second GET is answered from the cache with the same body, so the counter in it has
        // not moved.
        Assert.Equal("true", segunda.Headers.GetValues("T1-FROM-CACHE").Single());
        Assert.Equal(corpo, doCache);

        Assert.Equal(HttpStatusCode.NoContent, (await SharedToolHost.Enviar(HttpMethod.Delete, caminho)).resposta.StatusCode);
        // After the DELETE the entry is gone: the action runs again, and the counter gives a
        // different body.
        var (terceira, novo) = await SharedToolHost.Enviar(HttpMethod.Get, caminho);
        Assert.False(terceira.Headers.Contains("T1-FROM-CACHE"));
        Assert.NotEqual(corpo, novo);
    }

    [Fact]
    public async Task Cache_nao_guarda_erro_e_o_cabecalho_skip_o_ignora()
    {
        var falha = $"api/itens/{Random.Shared.Next()}/falha";
        // First call on the failing route; had the 404 been stored, the second call would carry
        // T1-FROM-CACHE.
        await SharedToolHost.Enviar(HttpMethod.Get, falha);
        var (resposta, _) = await SharedToolHost.Enviar(HttpMethod.Get, falha);
        Assert.Equal(HttpStatusCode.NotFound, resposta.StatusCode);
        Assert.False(resposta.Headers.Contains("T1-FROM-CACHE"));
        // An action that throws leaves the response to the exception handler further out.
        var (recusa, mensagem) = await SharedToolHost.Enviar(HttpMethod.Get, $"api/itens/{Random.Shared.Next()}/recusa");
        Assert.Equal((HttpStatusCode.UnprocessableEntity, "Item recusado"), (recusa.StatusCode, mensagem));

        var caminho = $"api/itens/{Random.Shared.Next()}";
        var (_, corpo) = await SharedToolHost.Enviar(HttpMethod.Get, caminho);
        // The t1-skip-cache header bypasses the stored entry: the response reports T1-FROM-CACHE
        // false and carries the action's new counter value.
        var (pulado, novo) = await SharedToolHost.Enviar(HttpMethod.Get, caminho, h => h.Add("t1-skip-cache", "true"));
        Assert.Equal("false", pulado.Headers.GetValues("T1-FROM-CACHE").Single());
        Assert.NotEqual(corpo, novo);
    }

    [Fact]
    public async Task Cache_com_contratoId_separa_os_contratos()
    {
        var provedor = SharedToolTokenTests.Provedor(SharedToolHost.Segredo);
        // Two tokens with different contract ids. The first GET for each stores under its own key,
        // and a repeat with the first token returns that token's stored body.
        var tokens = new[] { Guid.NewGuid(), Guid.NewGuid() }.Select(c => SharedToolTokenTests.TokenComContrato(provedor, Guid.NewGuid(), Guid.NewGuid(), c).AccessToken).ToArray();

        var (_, primeiro) = await SharedToolHost.Enviar(HttpMethod.Get, "api/contrato/itens", Bearer(tokens[0]));
        var (outro, doOutro) = await SharedToolHost.Enviar(HttpMethod.Get, "api/contrato/itens", Bearer(tokens[1]));
        Assert.False(outro.Headers.Contains("T1-FROM-CACHE"));
        Assert.NotEqual(primeiro, doOutro);
        Assert.Equal(primeiro, (await SharedToolHost.Enviar(HttpMethod.Get, "api/contrato/itens", Bearer(tokens[0]))).corpo);
    }

    [Fact]
    public async Task CallebexCache_busca_ou_cria_no_Redis()
    {
        // A bare service provider with logging and configuration, enough for AddCallebexCache to
        // build ICallebexCache outside the web app.
        var servicos = new ServiceCollection().AddLogging()
            .AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ConnectionStrings:Redis"] = Environment.GetEnvironmentVariable("REDIS_CONNECTION") ?? "127.0.0.1:6379",
            }).Build())
            .AddCallebexCache().BuildServiceProvider();
        var cache = servicos.CreateScope().ServiceProvider.GetRequiredService<ICallebexCache>();
        var chave = $"teste-{Guid.NewGuid()}";
        var criados = 0;

        // Two calls with the same key: the first misses and runs the factory, the second finds the
        // stored list, so criados ends at 1.
        for (var i = 0; i < 2; i++)
            Assert.Equal(new List<int> { 1, 2 }, await cache.FindOrCreateObjectAsync(chave, () => { criados++; return Task.FromResult(new List<int> { 1, 2 }); }));
        Assert.Equal(1, criados);

        await cache.RemoveAsync(chave);
        // After RemoveAsync, FindAsync finds nothing for the key and returns null.
        Assert.Null(await cache.FindAsync<List<int>>(chave));
    }
}

/// <summary>
/// A CA made for each test is trusted in the current user's root store while the test runs, and
/// its revocation list is served by the test app, so the leaf's chain builds on this machine.
/// </summary>
public class SharedToolCertificadoTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own CA and revocation
    /// list.
    /// </summary>
    readonly X509Certificate2 ca;
    /// <summary>
    /// Kept open from the constructor to Dispose, so the same store adds the CA and removes it.
    /// </summary>
    readonly X509Store raizes = new(StoreName.Root, StoreLocation.CurrentUser);

    public SharedToolCertificadoTests()
    {
        var pedido = new CertificateRequest($"CN=Callebex Teste CA {Guid.NewGuid():N}", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        // Marks the CA with basic constraints (critical, no path-length limit) and with key usages
        // for signing certificates and CRLs, so the leaves and the revocation list it signs
        // validate.
        pedido.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        pedido.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
        pedido.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(pedido.PublicKey, false));
        // Validity starts a day back, so it already covers leaves whose validity starts an hour
        // back; Create refuses a leaf that starts before its issuer.
        ca = pedido.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        // CRL number 1, next update in a day, no revoked entries, signed by the CA; it replaces
        // the shared Crl the app serves.
        SharedToolHost.Crl = new CertificateRevocationListBuilder().Build(ca, 1, DateTimeOffset.Now.AddDays(1), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        raizes.Open(OpenFlags.ReadWrite);
        // A copy loaded from the raw bytes holds the public certificate without the private key,
        // and that copy is what goes into the root store.
        raizes.Add(X509CertificateLoader.LoadCertificate(ca.RawData));
    }

    public void Dispose()
    {
        // The store matches the certificate itself, so a fresh copy from the same bytes removes
        // the entry added in the constructor.
        raizes.Remove(X509CertificateLoader.LoadCertificate(ca.RawData));
        raizes.Dispose();
    }

    /// <summary>
    /// Makes a leaf whose subject includes a CNPJ, with a CRL distribution point at the app's
    /// crl/teste.crl, either issued by this test's CA or self-signed. The key is returned for
    /// signing request ids.
    /// </summary>
    async Task<(X509Certificate2 certificado, RSA chave)> Certificado(bool daCa)
    {
        var chave = RSA.Create(2048);
        var pedido = new CertificateRequest("CN=EMPRESA TESTE:12345678000199", chave, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        pedido.CertificateExtensions.Add(CertificateRevocationListBuilder.BuildCrlDistributionPointExtension(new[] { new Uri((await SharedToolHost.Cliente()).BaseAddress, "crl/teste.crl").ToString() }));
        var certificado = daCa
            ? pedido.Create(ca, DateTimeOffset.Now.AddHours(-1), DateTimeOffset.Now.AddHours(12), Guid.NewGuid().ToByteArray())
            : pedido.CreateSelfSigned(DateTimeOffset.Now.AddHours(-1), DateTimeOffset.Now.AddHours(12));
        return (certificado, chave);
    }

    /// <summary>
    /// The three headers the certificate check reads: the request id, its Base64 signature, and the
    /// leaf's DER bytes in Base64.
    /// </summary>
    static Task<(HttpResponseMessage resposta, string corpo)> Enviar(X509Certificate2 certificado, string id, string assinatura) =>
        SharedToolHost.Enviar(HttpMethod.Get, "api/assinado", h =>
        {
            h.Add("Certificate-Request-Id", id);
            h.Add("Certificate-Request-Signature", assinatura);
            h.Add("Certificate-Raw", Convert.ToBase64String(certificado.RawData));
        });

    /// <summary>
    /// RSA PKCS#1 v1.5 signature with SHA-256 over the id's UTF-8 bytes, Base64-encoded as the
    /// header carries it.
    /// </summary>
    static string Assinar(RSA chave, string id) => Convert.ToBase64String(chave.SignData(System.Text.Encoding.UTF8.GetBytes(id), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

    [Fact]
    public async Task Certificado_de_cadeia_confiavel_com_assinatura_certa_passa()
    {
        var (certificado, chave) = await Certificado(daCa: true);

        var (resposta, corpo) = await Enviar(certificado, "pedido-1", Assinar(chave, "pedido-1"));

        Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
        Assert.Equal("ok", corpo);
    }

    [Fact]
    public async Task Certificado_recusa_sem_cabecalhos_cadeia_nao_confiavel_e_assinatura_errada()
    {
        var (resposta, corpo) = await SharedToolHost.Enviar(HttpMethod.Get, "api/assinado");
        // 417 (Expectation Failed) when the headers are missing, with a body naming the missing
        // header.
        Assert.Equal((HttpStatusCode)417, resposta.StatusCode);
        Assert.Contains("Certificate-Request-Id", corpo);

        var (proprio, chavePropria) = await Certificado(daCa: false);
        Assert.Contains("não é confiável", (await Enviar(proprio, "pedido-1", Assinar(chavePropria, "pedido-1"))).corpo);

        var (certificado, chave) = await Certificado(daCa: true);
        // A signature over a different id than the one sent fails verification; a value that is
        // not Base64 cannot be decoded and is reported as a validation error.
        Assert.Contains("Assinatura", (await Enviar(certificado, "pedido-1", Assinar(chave, "pedido-2"))).corpo);
        Assert.Contains("Erro ao validar", (await Enviar(certificado, "pedido-1", "nao-e-base64")).corpo);
    }
}
