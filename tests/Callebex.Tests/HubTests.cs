/*
 * Tests the print hub end to end: the fixture starts the cloud server program and the hub program
 * as dotnet child processes on free loopback ports, waits until each answers HTTP, logs in and
 * sets up the company. The tests then drive the hub's HTTP API and check both its answers and the
 * bytes written to printer files in a temporary folder. The two fixtures differ only in job
 * intervals: HubFixture runs the IoT job every second, while HubSemIOTFixture polls pending jobs
 * every 2 seconds. Both test classes belong to the "Hub" collection, so xUnit runs them one after
 * the other, and each class shares one fixture across its tests.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net.Sockets;
using Callebex.Impressor.Domain.Model;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Tool.Token.Model;
using HttpInject = Callebex.Equipamento.Client.HttpClientInject;

namespace Callebex.Tests;

/// <summary>
/// The print hub (027) started as its own program against the cloud stand-in, also a program, both
/// on loopback; the tests call the hub's HTTP API as a front end would.
/// </summary>
public class HubFixture : IAsyncLifetime
{
    /// <summary>
    /// Ids the cloud server program already knows: the company the hub is set up for, and the
    /// kitchen printer that the sector, IoT and pending-job tests use.
    /// </summary>
    public const string Empresa = "53c5b726-c0cd-4437-8a37-bf4f0b174260";
    public const string Cozinha = "753380d1-dca0-44cf-8e77-74ca106b8f39";
    /// <summary>
    /// Every process started by Iniciar is kept here so DisposeAsync can kill it.
    /// </summary>
    readonly List<Process> processos = new();
    public HttpClient Hub, Nuvem;
    /// <summary>
    /// Printer paths point at files in this folder, and the processes' logs are written here too.
    /// </summary>
    public string Pasta = Directory.CreateTempSubdirectory("hub").FullName;
    public Guid Balcao;
    /// <summary>
    /// Seconds between runs of the hub's IoT job and its pending-jobs poll, passed to the hub as
    /// environment variables; the subclass overrides both.
    /// </summary>
    protected virtual int SegundosIOT => 1;
    protected virtual int SegundosPendentes => 3600;

    public async Task InitializeAsync()
    {
        // Walks up from the test output folder until it finds Callebex.slnx, so the tests must run
        // from a build output inside the solution tree.
        var raiz = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(raiz, "Callebex.slnx"))) raiz = Path.GetDirectoryName(raiz);
        // The output subpath relative to the test project is reused under the other projects, so
        // those must be built with the same configuration and target framework.
        var saida = Path.GetRelativePath(Path.Combine(raiz, "tests/Callebex.Tests"), AppContext.BaseDirectory);
        // Both ports are picked before either program starts.
        int portaNuvem = PortaLivre(), portaHub = PortaLivre();
        var nuvem = $"http://127.0.0.1:{portaNuvem}/";

        // The cloud program starts first and is polled until it answers at all; an error status
        // still counts as ready, and only a connection failure means it is not up yet.
        Iniciar(Path.Combine(raiz, "stubs/Callebex.Stubs.Server", saida, "Callebex.Stubs.Server.dll"), $"--urls {nuvem}", new());
        Nuvem = new HttpClient { BaseAddress = new Uri(nuvem) };
        await Esperar(async () => { try { await Nuvem.GetAsync("devices/x"); return true; } catch (HttpRequestException) { return false; } });
        var hubDll = Path.Combine(raiz, "027_CallebexImpressorApisConfigurati", saida, "Callebex.Impressor.Apis.dll");
        // The hub's local Database folder beside its dll is deleted so each fixture starts with an
        // empty local base.
        var banco = Path.Combine(Path.GetDirectoryName(hubDll), "Database");
        if (Directory.Exists(banco)) Directory.Delete(banco, true);
        // The hub takes its port as its only argument; the environment points its Master,
        // Equipamentos and Setores services and its IoT settings at the cloud program, and the
        // double underscore maps to nested configuration keys in .NET.
        Iniciar(hubDll, portaHub.ToString(), new()
        {
            ["ServicesReferences__Master"] = nuvem, ["ServicesReferences__Equipamentos"] = nuvem, ["ServicesReferences__Setores"] = nuvem,
            ["IOT__UriHost"] = $"127.0.0.1:{portaNuvem}",
            ["IOT__StringConnection"] = $"HostName=127.0.0.1:{portaNuvem};SharedAccessKeyName=iothubowner;SharedAccessKey=c3R1Yg==",
            ["Jobs__EquipamentoSegundos"] = "1", ["Jobs__ImpressoesPendentesSegundos"] = SegundosPendentes.ToString(), ["Jobs__IOTSegundos"] = SegundosIOT.ToString(),
        });
        Hub = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{portaHub}/") };
        // As with the cloud program, any HTTP answer from the hub ends the wait.
        await Esperar(async () => { try { await Hub.GetAsync("api/v1/empresa"); return true; } catch (HttpRequestException) { return false; } });

        // The same token is set on both clients, so calls made straight to the cloud program are
        // authorised as well.
        var login = await Hub.PostAsJsonAsync("api/v1/login", new { email = "gerente@loja.example", senha = "senha123" });
        login.EnsureSuccessStatusCode();
        var token = (await login.Content.ReadFromJsonAsync<CallebexJWTToken>()).AccessToken;
        Hub.DefaultRequestHeaders.Authorization = Nuvem.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

        // A printer saved before the company is set up; the first setup wipes the local base.
        var balcao = await Hub.PostAsJsonAsync($"api/v1/empresa/{Empresa}/equipamento",
            new EquipamentoImpressorDTO { Descricao = "Balcão", Caminho = Arquivo("balcao"), Modelo = "ESCPOS", QuantidadeVias = 1, Ativo = true });
        // Its id survives the setup that follows: the company test later finds the same id in the
        // list.
        Balcao = (await balcao.Content.ReadFromJsonAsync<EquipamentoImpressorDTO>()).Id;
        (await Hub.PutAsync($"api/v1/empresa/{Empresa}?minutosMaximoProcessamentoImpressao=10", null)).EnsureSuccessStatusCode();
        // Setup counts as done once the first sync after it leaves exactly 2 printers in the list.
        await Esperar(async () => (await Impressoras()).Count == 2);
    }

    /// <summary>
    /// Builds a path inside the fixture's temporary folder; nothing is created until a print writes
    /// to it.
    /// </summary>
    public string Arquivo(string nome) => Path.Combine(Pasta, nome);

    /// <summary>The list as a front end reads it: every printer known to the cloud; each call also asks for a sync.</summary>
    public Task<List<EquipamentoImpressorDTO>> Impressoras() =>
        Hub.GetFromJsonAsync<List<EquipamentoImpressorDTO>>($"api/v1/empresa/{Empresa}/equipamento");

    /// <summary>Points a printer at a file of the test, switches it on and waits until the list shows it so.</summary>
    public async Task<string> Ligar(string id, string nome)
    {
        // Reads the printer, changes only its path and saves it, then switches it on through the
        // separate status call.
        var impressora = await Hub.GetFromJsonAsync<EquipamentoImpressorDTO>($"api/v1/empresa/{Empresa}/equipamento/{id}");
        impressora.Caminho = Arquivo(nome);
        (await Hub.PutAsJsonAsync($"api/v1/empresa/{Empresa}/equipamento/{id}", impressora)).EnsureSuccessStatusCode();
        (await Hub.PutAsJsonAsync($"api/v1/empresa/{Empresa}/equipamento/{id}/status", new { ativo = true })).EnsureSuccessStatusCode();
        // Returns once the list shows this printer switched on with the new path, or fails after
        // Esperar's default 30 seconds.
        await Esperar(async () => (await Impressoras()).Any(x => x.Id == impressora.Id && x.Ativo && x.Caminho == impressora.Caminho));
        return impressora.Caminho;
    }

    /// <summary>A print job created in the cloud, as the back end's other services do, through 022's client.</summary>
    public Task CriarNaNuvem(string equipamentoId, string texto, string tipo) =>
        new HttpInject.ImpressaoClient(Nuvem).ImpressaoPostAsync(Guid.Parse(Empresa), "app.example",
            new ImpressaoRequest { EquipamentoId = Guid.Parse(equipamentoId), Impressao = texto, TipoImpressao = tipo, QuantidadeVias = 1 });

    /// <summary>
    /// The hub's list of print jobs with their status, used to wait for jobs that arrive from the
    /// cloud.
    /// </summary>
    public async Task<List<ImpressaoStatusResponse>> Status() =>
        await Hub.GetFromJsonAsync<List<ImpressaoStatusResponse>>($"api/v1/empresa/{Empresa}/impressao/status");

    /// <summary>
    /// Polls the condition every 250 ms until it returns true; once the deadline has passed, the
    /// next false result fails the test through Assert. With the default 30 s that is about 120
    /// checks, and an exception thrown by the condition ends the wait at once.
    /// </summary>
    public static async Task Esperar(Func<Task<bool>> condicao, int segundos = 30)
    {
        var limite = DateTime.Now.AddSeconds(segundos);
        while (!await condicao())
        {
            Assert.True(DateTime.Now < limite, "tempo esgotado");
            await Task.Delay(250);
        }
    }

    /// <summary>
    /// Runs a dll through the dotnet host in the dll's own folder with the extra environment
    /// variables, and copies stdout and stderr line by line into a log named after the dll in
    /// Pasta; the lock keeps the two output events from writing to the log at the same time.
    /// </summary>
    void Iniciar(string dll, string argumentos, Dictionary<string, string> ambiente)
    {
        var info = new ProcessStartInfo("dotnet", $"\"{dll}\" {argumentos}") { WorkingDirectory = Path.GetDirectoryName(dll), RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
        foreach (var (chave, valor) in ambiente) info.Environment[chave] = valor;
        var processo = Process.Start(info);
        var log = new StreamWriter(Path.Combine(Pasta, Path.GetFileNameWithoutExtension(dll) + ".log")) { AutoFlush = true };
        processo.OutputDataReceived += (_, e) => { lock (log) log.WriteLine(e.Data); };
        processo.ErrorDataReceived += (_, e) => { lock (log) log.WriteLine(e.Data); };
        processo.BeginOutputReadLine();
        processo.BeginErrorReadLine();
        processos.Add(processo);
    }

    /// <summary>
    /// Binding to port 0 lets the operating system choose a free loopback port; the listener is
    /// stopped so the program started next can bind that port.
    /// </summary>
    static int PortaLivre()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        var porta = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return porta;
    }

    /// <summary>
    /// Each process is killed with its child tree, with a wait of up to 5 s;
    /// InvalidOperationException is swallowed so one process cannot stop the others from being
    /// killed.
    /// </summary>
    public Task DisposeAsync()
    {
        foreach (var p in processos) { try { p.Kill(true); p.WaitForExit(5000); } catch (InvalidOperationException) { } }
        return Task.CompletedTask;
    }
}

/// <summary>The same hub polling for pending jobs, with its IoT pairing job run only at start.</summary>
public sealed class HubSemIOTFixture : HubFixture
{
    /// <summary>
    /// An hour between IoT runs, while pending jobs are polled every 2 seconds.
    /// </summary>
    protected override int SegundosIOT => 3600;
    protected override int SegundosPendentes => 2;
}

/// <summary>
/// Shared by both test classes so their hubs and cloud programs never run at the same time.
/// </summary>
[CollectionDefinition("Hub")]
public class HubCollection { }

[Collection("Hub")]
public class HubTests(HubFixture hub) : IClassFixture<HubFixture>
{
    /// <summary>
    /// Builds a route under the configured company; with no argument it ends in a slash.
    /// </summary>
    string Rota(string resto = "") => $"api/v1/empresa/{HubFixture.Empresa}/{resto}";

    [Fact]
    public async Task Login_por_email_e_senha_errada_recusada()
    {
        // The right password yields a non-empty token and a wrong one yields 401.
        var ok = await hub.Hub.PostAsJsonAsync("api/v1/login", new { email = "gerente@loja.example", senha = "senha123" });
        Assert.False(string.IsNullOrEmpty((await ok.Content.ReadFromJsonAsync<CallebexJWTToken>()).AccessToken));

        var errada = await hub.Hub.PostAsJsonAsync("api/v1/login", new { email = "gerente@loja.example", senha = "outra" });
        Assert.Equal(HttpStatusCode.Unauthorized, errada.StatusCode);
    }

    [Fact]
    public async Task Empresa_lida_da_nuvem_e_configurada_localmente()
    {
        // Company data is read through the hub from the cloud program as a plain dictionary.
        var nuvem = await hub.Hub.GetFromJsonAsync<Dictionary<string, object>>($"api/v1/empresa/{HubFixture.Empresa}");
        Assert.Equal("Restaurante Exemplo", nuvem["nomeFantasia"].ToString());

        // The local configuration reflects the fixture's setup: the company id and the 10-minute
        // limit.
        var local = await hub.Hub.GetFromJsonAsync<ConfiguracaoDTO>("api/v1/empresa");
        Assert.Equal(Guid.Parse(HubFixture.Empresa), local.EmpresaId);
        Assert.Equal(10, local.MinutosMaximoProcessamentoImpressao);
        // The printer saved before the first setup was wiped and came back from the cloud, switched off.
        Assert.False((await hub.Impressoras()).Single(x => x.Id == hub.Balcao).Ativo);

        // Any company other than the configured one is refused with 403.
        var outra = await hub.Hub.GetAsync($"api/v1/empresa/{Guid.NewGuid()}");
        Assert.Equal(HttpStatusCode.Forbidden, outra.StatusCode);
    }

    [Fact]
    public async Task Impressoras_cadastro_alteracao_status_teste_e_consulta()
    {
        // Posted without Ativo, so the printer stays off until Ligar switches it on.
        var nova = await hub.Hub.PostAsJsonAsync(Rota("equipamento"),
            new EquipamentoImpressorDTO { Descricao = "Bar", Caminho = hub.Arquivo("bar"), Modelo = "ESCPOS", QuantidadeVias = 1 });
        var bar = await nova.Content.ReadFromJsonAsync<EquipamentoImpressorDTO>();
        // The hub returns the printer by id right away, before the sync job has added it to the
        // list.
        Assert.Equal("Bar", (await hub.Hub.GetFromJsonAsync<EquipamentoImpressorDTO>(Rota($"equipamento/{bar.Id}"))).Descricao);
        // The sync job marks it as known to the cloud, and the list shows it.
        await HubFixture.Esperar(async () => (await hub.Impressoras()).Any(x => x.Id == bar.Id));

        // Gives the printer a new file, bar-2, and switches it on.
        var caminho = await hub.Ligar(bar.Id.ToString(), "bar-2");

        (await hub.Hub.PostAsync(Rota($"equipamento/{bar.Id}/teste"), null)).EnsureSuccessStatusCode();
        // The test page is written to the printer's file; it starts with the same two bytes that
        // Traduz emits first and contains the bold line as Latin-1 text.
        var bytes = await File.ReadAllBytesAsync(caminho);
        Assert.Equal(new byte[] { 0x1B, 0x40 }, bytes[..2]);
        Assert.Contains("teste em negrito", System.Text.Encoding.Latin1.GetString(bytes));

        // A body without its Id still changes the printer of the route.
        var semId = await hub.Hub.GetFromJsonAsync<EquipamentoImpressorDTO>(Rota($"equipamento/{bar.Id}"));
        (semId.Id, semId.Ativo) = (Guid.Empty, false);
        (await hub.Hub.PutAsJsonAsync(Rota($"equipamento/{bar.Id}"), semId)).EnsureSuccessStatusCode();
        // The printer of the route changed even though the body's Id was empty, and it is now off.
        Assert.False((await hub.Hub.GetFromJsonAsync<EquipamentoImpressorDTO>(Rota($"equipamento/{bar.Id}"))).Ativo);

        // A printer added in the cloud shows up after a forced refresh.
        var nuvem = await new HttpInject.EquipamentoClient(hub.Nuvem).EquipamentoPostAsync(Guid.Parse(HubFixture.Empresa), "app.example",
            new EquipamentoDTO { Descricao = "Copa", Caminho = hub.Arquivo("copa"), Modelo = "ESCPOS", QuantidadeVias = 1 });
        (await hub.Hub.PostAsync(Rota("equipamento/consulta"), null)).EnsureSuccessStatusCode();
        // The consulta call only asks for a refresh, so the test still waits for the new printer
        // to reach the list.
        await HubFixture.Esperar(async () => (await hub.Impressoras()).Any(x => x.Id == nuvem.Id));
    }

    [Fact]
    public async Task Impressora_desconhecida_responde_400()
    {
        // An unknown printer id is answered with 400 rather than 404.
        var resposta = await hub.Hub.PutAsJsonAsync(Rota($"equipamento/{Guid.NewGuid()}/status"), new { ativo = true });
        Assert.Equal(HttpStatusCode.BadRequest, resposta.StatusCode);
    }

    [Fact]
    public async Task Setores_com_suas_impressoras()
    {
        // The cloud program knows a single sector, Cozinha, holding only the kitchen printer.
        var setores = await hub.Hub.GetFromJsonAsync<List<SetoresEquipamentosResponse>>(Rota("setor"));
        var cozinha = Assert.Single(setores);
        Assert.Equal("Cozinha", cozinha.Setor.Descricao);
        Assert.Equal(Guid.Parse(HubFixture.Cozinha), Assert.Single(cozinha.Equipamentos).Id);
    }

    /// <summary>
    /// Sends a manual print that carries its own printer description and path; the job asks for 2
    /// copies while the printer has 1, and the optional reference feeds the already-printed check
    /// in the reference test.
    /// </summary>
    async Task<HttpResponseMessage> Manual(Guid equipamentoId, string caminho, string texto, string referencia = null) =>
        await hub.Hub.PostAsJsonAsync(Rota("impressao"), new ImpressaoManualRequest
        {
            DadosImpressao = new ImpressaoDTO { Id = Guid.NewGuid(), EquipamentoId = equipamentoId, Impressao = texto, TipoImpressao = "Manual", Referencia = referencia, QuantidadeVias = 2 },
            Equipamento = new EquipamentoDTO { Descricao = "Manual " + texto, Caminho = caminho, Modelo = "ESCPOS", QuantidadeVias = 1 },
        });

    [Fact]
    public async Task Impressoes_manual_status_filtro_reimpressao_e_ignorar()
    {
        // A new random printer id each time, because the manual request carries the printer
        // itself.
        var caminho = hub.Arquivo("manual");
        (await Manual(Guid.NewGuid(), caminho, "Pedido 7")).EnsureSuccessStatusCode();
        // Size of one printing of 2 copies; the regex finds the text twice, once for each copy.
        var umaVez = (await File.ReadAllBytesAsync(caminho)).Length;
        Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(await File.ReadAllTextAsync(caminho), "Pedido 7").Count);

        // The filter by printer is matched against the description: "Pedido 7" finds the printer
        // described as "Manual Pedido 7", and only one job.
        var historico = await hub.Hub.GetFromJsonAsync<List<ImpressaoStatusResponse>>(Rota("impressao?tipo=manual&equipamento=Pedido 7"));
        var job = Assert.Single(historico);
        Assert.Equal(TpStatusImpressaoEnum.Sucesso, job.Status);
        // The same job can also be fetched by its own id.
        Assert.Equal(job.Impressao.Id, (await hub.Hub.GetFromJsonAsync<ImpressaoStatusResponse>(Rota($"impressao/{job.Impressao.Id}"))).Impressao.Id);

        (await hub.Hub.PostAsync(Rota($"impressao/{job.Impressao.Id}/reimprimir"), null)).EnsureSuccessStatusCode();
        // Reprinting appends the same bytes again, so the file doubles in size.
        Assert.Equal(2 * umaVez, (await File.ReadAllBytesAsync(caminho)).Length);

        (await hub.Hub.PostAsync(Rota($"impressao/{job.Impressao.Id}/ignorar"), null)).EnsureSuccessStatusCode();
        // Ignoring a job that has already printed changes its status to Ignorado.
        Assert.Equal(TpStatusImpressaoEnum.Ignorado, (await hub.Hub.GetFromJsonAsync<ImpressaoStatusResponse>(Rota($"impressao/{job.Impressao.Id}"))).Status);
    }

    [Fact]
    public async Task Referencia_ja_impressa_nao_imprime_de_novo_e_caminho_invalido_fica_em_erro()
    {
        // The second request repeats reference REF-8 and still succeeds, but the file size does
        // not change, so nothing is printed twice.
        var caminho = hub.Arquivo("referencia");
        (await Manual(Guid.NewGuid(), caminho, "Pedido 8", "REF-8")).EnsureSuccessStatusCode();
        var tamanho = new FileInfo(caminho).Length;
        (await Manual(Guid.NewGuid(), caminho, "Pedido 8", "REF-8")).EnsureSuccessStatusCode();
        Assert.Equal(tamanho, new FileInfo(caminho).Length);

        // A path inside a folder that does not exist makes the print fail: the hub answers 424 and
        // keeps the job as Erro, with its printer flagged in error.
        var erro = await Manual(Guid.NewGuid(), Path.Combine(hub.Pasta, "nao-existe", "impressora"), "Pedido 9");
        Assert.Equal((HttpStatusCode)424, erro.StatusCode);
        var status = await hub.Hub.GetFromJsonAsync<List<ImpressaoStatusResponse>>(Rota("impressao?equipamento=Pedido 9"));
        Assert.Equal(TpStatusImpressaoEnum.Erro, Assert.Single(status).Status);
        Assert.True(status[0].Equipamento.Erro);
    }

    [Fact]
    public async Task Impressao_mais_velha_que_o_limite_expira_sem_imprimir()
    {
        (await hub.Hub.PutAsync($"api/v1/empresa/{HubFixture.Empresa}?minutosMaximoProcessamentoImpressao=0", null)).EnsureSuccessStatusCode();
        // With a limit of 0 minutes any job is already too old, so it expires without any file
        // being written; the finally block restores the 10 minutes the other tests rely on.
        try
        {
            var caminho = hub.Arquivo("expirada");
            (await Manual(Guid.NewGuid(), caminho, "Pedido 10")).EnsureSuccessStatusCode();
            Assert.False(File.Exists(caminho));
            var status = await hub.Hub.GetFromJsonAsync<List<ImpressaoStatusResponse>>(Rota("impressao?equipamento=Pedido 10"));
            Assert.Equal(TpStatusImpressaoEnum.Expirado, Assert.Single(status).Status);
        }
        finally
        {
            await hub.Hub.PutAsync($"api/v1/empresa/{HubFixture.Empresa}?minutosMaximoProcessamentoImpressao=10", null);
        }
    }

    [Fact]
    public async Task Pareamento_IoT_e_mensagem_IoT_imprimem_o_pedido_da_nuvem()
    {
        // Gives the kitchen printer a file and switches it on, which the IoT job needs before it
        // pairs it.
        var caminho = await hub.Ligar(HubFixture.Cozinha, "cozinha");
        // The pairing job registers the printer's device and listens; from then on the cloud's message reaches the hub.
        await HubFixture.Esperar(async () =>
        {
            // The device id is the printer id in upper case; the device counts as paired once the
            // cloud program reports it with "Connected".
            var device = await hub.Nuvem.GetAsync($"devices/{HubFixture.Cozinha.ToUpper()}");
            return device.IsSuccessStatusCode && (await device.Content.ReadAsStringAsync()).Contains("\"Connected\"");
        });
        // The job is created in the cloud through the client rather than through the hub.
        await hub.CriarNaNuvem(HubFixture.Cozinha, "<n>Pedido 11</n>", "Pedido");
        // Jobs delivered by an IoT message are listed with TipoImpressao "Pedido (IOT)".
        await HubFixture.Esperar(async () => (await hub.Status()).Any(x => x.Impressao.TipoImpressao == "Pedido (IOT)"));
        Assert.Contains("Pedido 11", await File.ReadAllTextAsync(caminho));
    }
}

[Collection("Hub")]
public class HubSemIOTTests(HubSemIOTFixture hub) : IClassFixture<HubSemIOTFixture>
{
    [Fact]
    public async Task Impressoes_pendentes_na_nuvem_sao_impressas_pela_consulta()
    {
        // With the IoT job not running again for an hour, the job has to come in through the
        // 2-second poll of pending jobs.
        var caminho = await hub.Ligar(HubFixture.Cozinha, "cozinha-pendente");
        await hub.CriarNaNuvem(HubFixture.Cozinha, "<n>Pedido 12</n>", "Pedido");
        // Jobs picked up by the poll are listed with TipoImpressao "Pedido (Hosted)".
        await HubFixture.Esperar(async () => (await hub.Status()).Any(x => x.Impressao.TipoImpressao == "Pedido (Hosted)"));
        Assert.Contains("Pedido 12", await File.ReadAllTextAsync(caminho));
        // Printed jobs are taken off the cloud's pending list.
        var pendentes = await new HttpInject.ImpressaoClient(hub.Nuvem).PendentesAsync(Guid.Parse(HubFixture.Empresa), Guid.Parse(HubFixture.Cozinha), "app.example");
        Assert.Empty(pendentes);
    }
}
