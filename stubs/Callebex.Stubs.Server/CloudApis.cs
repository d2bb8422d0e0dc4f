// Stand-in for the three cloud APIs the print hub calls, with in-memory state seeded from seed.json:
// Master (sign-in by e-mail/password or integration user key, company read), Equipamento (printers and
// print jobs; a new job is announced to its printer's IoT device) and Setores (sector processes).
using System.Collections.Concurrent;
using Callebex.IOT;
using Callebex.Shared.Base.Paginacao;
using Callebex.Shared.Model.API.Equipamento;
using Callebex.Shared.Model.API.Master.Autenticacao.V3;
using Callebex.Shared.Model.Message.Equipamento;
using Callebex.Shared.Tool.Auth;
using Callebex.Shared.Tool.Token;
using Callebex.Shared.Tool.Token.Model;
using Newtonsoft.Json;

namespace Callebex.Stubs.Server
{
    public static class CloudApis
    {
        class Job
        {
            public ImpressaoResponse Impressao;
            public string Referencia;
            public DateTime CreatedAt;
        }

        static readonly ConcurrentDictionary<Guid, Job> Jobs = new();

        static IResult Json(object value) => Results.Text(JsonConvert.SerializeObject(value), "application/json");

        static async Task<T> Body<T>(HttpRequest request) => JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());

        static IResult Gone(string detail) => Results.Problem(detail, statusCode: StatusCodes.Status410Gone, title: "Não encontrado");

        static PaginacaoResult<T> Pagina<T>(List<T> itens, int page, int pageSize) => new()
        {
            List = itens.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
            TotalResults = itens.Count,
            TotalPages = (itens.Count + pageSize - 1) / pageSize,
            PageIndex = page,
            PageSize = pageSize
        };

        /// <summary>
        /// Token for the user: the licence is the contract of the first of the user's companies that the
        /// filters admit, and the token lists the user's companies under that contract. Null when none fits.
        /// </summary>
        static CallebexJWTToken Token(IServiceProvider provider, Seed seed, SeedUsuario usuario, AutenticarFiltroRequest filtros)
        {
            var empresas = seed.Empresas.Where(e => usuario.Empresas.Contains(e.Empresa.Id)).ToList();
            var escolhida = empresas.FirstOrDefault(e => (filtros?.EmpresaId is null || e.Empresa.Id == filtros.EmpresaId)
                && (filtros?.ContratoId is null || e.ContratoId == filtros.ContratoId)
                && (filtros?.EmpresaCpfCnpj is null || e.Empresa.CPFCNPJ == filtros.EmpresaCpfCnpj));
            if (escolhida is null)
                return null;
            var doContrato = empresas.Where(e => e.ContratoId == escolhida.ContratoId)
                .Select(e => new CallebexJWTContentEmpresa { Id = e.Empresa.Id, ContratoId = e.ContratoId, Documento = e.Empresa.CPFCNPJ, Descricao = e.Empresa.NomeFantasia })
                .ToList();
            return CallebexToken.GetTokenComContrato(provider, usuario.Id, usuario.Nome, usuario.Nome, usuario.Email ?? "", "", "", true,
                doContrato, new List<CallebexJWTContentModulo>(), new CallebexJWTContentLicenca { ContratoId = escolhida.ContratoId, RepresentanteNome = "" }, null);
        }

        static IResult SignIn(IServiceProvider provider, Seed seed, SeedUsuario usuario, AutenticarFiltroRequest filtros)
        {
            var token = usuario is null ? null : Token(provider, seed, usuario, filtros);
            return token is null ? Results.Problem("Usuário ou senha inválidos.", statusCode: StatusCodes.Status401Unauthorized, title: "Não autorizado") : Json(token);
        }

        /// <summary>403 unless the bearer token lists the company.</summary>
        static bool Permitida(HttpContext context, Guid empresaId)
            => CallebexAuth.Deserialize(context.RequestServices, context.Request.Headers.Authorization.ToString()).TokenContent.Empresas?.Any(e => e.Id == empresaId) == true;

        public static void MapCloudApis(this WebApplication app, Seed seed)
        {
            // Master
            app.MapPost("/api/v3/Auth/token-email", async (HttpRequest request) =>
            {
                var body = await Body<AutenticarEmailRequest>(request);
                var usuario = seed.Usuarios.FirstOrDefault(u => u.Email is not null && u.Email.Equals(body?.Email, StringComparison.OrdinalIgnoreCase) && u.Senha == body.Senha);
                return SignIn(request.HttpContext.RequestServices, seed, usuario, body?.Filtros);
            });

            app.MapPost("/api/v3/Auth/token-key", async (HttpRequest request) =>
            {
                var body = await Body<AutenticarKeyRequest>(request);
                var usuario = seed.Usuarios.FirstOrDefault(u => u.UserKey is not null && u.UserKey == body?.UserKey && body.Filtros?.EmpresaId is not null);
                return SignIn(request.HttpContext.RequestServices, seed, usuario, body?.Filtros);
            });

            EndpointFilterDelegate Empresa(EndpointFilterDelegate next) => async context =>
            {
                var http = context.HttpContext;
                var empresaId = http.Request.RouteValues.TryGetValue("empresaId", out var value) ? value : http.Request.RouteValues["id"];
                if (!Guid.TryParse(empresaId?.ToString(), out var id) || !Permitida(http, id))
                    return Results.Problem("Você não possui permissão para a empresa requisitada.", statusCode: StatusCodes.Status403Forbidden, title: "Proibido");
                return await next(context);
            };
            var api = app.MapGroup("/api").RequireAuthorization().AddEndpointFilterFactory((_, next) => Empresa(next));
            // The hub's printer calls go through a client that sends no token; a token, when sent, is checked.
            var impressoras = app.MapGroup("/api").AddEndpointFilterFactory((_, next) =>
            {
                var comEmpresa = Empresa(next);
                return context => string.IsNullOrEmpty(context.HttpContext.Request.Headers.Authorization) ? next(context) : comEmpresa(context);
            });

            api.MapGet("/v3/Empresa/{id:guid}", (Guid id) =>
                seed.Empresas.FirstOrDefault(e => e.Empresa.Id == id) is { } empresa ? Json(empresa.Empresa) : Gone("Empresa não encontrada."));

            // Equipamento: printers
            List<EquipamentoDTO> Equipamentos(Guid empresaId) => seed.Empresas.FirstOrDefault(e => e.Empresa.Id == empresaId)?.Equipamentos ?? new();

            impressoras.MapGet("/v1/empresa/{empresaId:guid}/equipamento", (Guid empresaId, string query, Guid[] ids, int? page, int? pageSize) =>
            {
                lock (seed)
                    return Json(Pagina(Equipamentos(empresaId)
                        .Where(e => (string.IsNullOrEmpty(query) || (e.Descricao ?? "").Contains(query, StringComparison.OrdinalIgnoreCase) || e.Codigo == query)
                            && (ids.Length == 0 || ids.Contains(e.Id)))
                        .ToList(), page ?? 1, pageSize ?? 10));
            });

            impressoras.MapPost("/v1/empresa/{empresaId:guid}/equipamento", async (Guid empresaId, HttpRequest request) =>
            {
                var equipamento = await Body<EquipamentoDTO>(request);
                equipamento.Id = Guid.NewGuid();
                lock (seed)
                    Equipamentos(empresaId).Add(equipamento);
                return Json(equipamento);
            });

            impressoras.MapGet("/v1/empresa/{empresaId:guid}/equipamento/{equipamentoId:guid}", (Guid empresaId, Guid equipamentoId) =>
            {
                lock (seed)
                    return Equipamentos(empresaId).FirstOrDefault(e => e.Id == equipamentoId) is { } equipamento ? Json(equipamento) : Gone("Equipamento não encontrado.");
            });

            impressoras.MapPut("/v1/empresa/{empresaId:guid}/equipamento/{equipamentoId:guid}", async (Guid empresaId, Guid equipamentoId, HttpRequest request) =>
            {
                var equipamento = await Body<EquipamentoDTO>(request);
                equipamento.Id = equipamentoId;
                lock (seed)
                {
                    var lista = Equipamentos(empresaId);
                    var indice = lista.FindIndex(e => e.Id == equipamentoId);
                    if (indice < 0)
                        return Gone("Equipamento não encontrado.");
                    lista[indice] = equipamento;
                }
                return Results.NoContent();
            });

            // Equipamento: print jobs
            api.MapPost("/v1/empresa/{empresaId:guid}/impressao", async (Guid empresaId, HttpRequest request, ICallebexIOT iot, ILogger<Job> logger) =>
            {
                var body = await Body<ImpressaoRequest>(request);
                EquipamentoDTO equipamento;
                lock (seed)
                    equipamento = Equipamentos(empresaId).FirstOrDefault(e => e.Id == body.EquipamentoId);
                if (equipamento is null)
                    return Gone("Equipamento não encontrado.");
                var job = new Job
                {
                    Referencia = body.Referencia,
                    CreatedAt = DateTime.Now,
                    Impressao = new ImpressaoResponse
                    {
                        Id = Guid.NewGuid(), EmpresaId = empresaId, EquipamentoId = equipamento.Id, Equipamento = equipamento, Referencia = body.Referencia,
                        Impressao = body.Impressao, ExternalCode = body.ExternalCode, ExternalId = body.ExternalId, TipoImpressao = body.TipoImpressao, QuantidadeVias = body.QuantidadeVias
                    }
                };
                Jobs[job.Impressao.Id] = job;
                try
                {
                    await iot.Sender.Send(equipamento.Id.ToString().ToUpper(), new ImpressaoNotificationIOT
                    {
                        Id = job.Impressao.Id, EmpresaId = empresaId, EquipamentoId = equipamento.Id, CreatedAt = job.CreatedAt, Referencia = job.Referencia,
                        ContratoId = seed.Empresas.First(e => e.Empresa.Id == empresaId).ContratoId
                    });
                }
                catch (Exception ex)
                {
                    // The job stays pending; the hub's pending-jobs job picks it up.
                    logger.LogWarning("Impressão {id} sem aviso IoT: {erro}", job.Impressao.Id, ex.Message);
                }
                return Results.NoContent();
            });

            api.MapGet("/v1/empresa/{empresaId:guid}/impressao/pendentes", (Guid empresaId, Guid equipamentoId) =>
                Json(Jobs.Values.Where(j => j.Impressao.EmpresaId == empresaId && j.Impressao.EquipamentoId == equipamentoId)
                    .OrderBy(j => j.CreatedAt)
                    .Select(j => new ImpressaoPendenteResumidoResponse { Id = j.Impressao.Id, DataDeInsercao = j.CreatedAt })));

            api.MapGet("/v1/empresa/{empresaId:guid}/impressao/{id:guid}", (Guid empresaId, Guid id) =>
                Jobs.TryGetValue(id, out var job) && job.Impressao.EmpresaId == empresaId ? Json(job.Impressao) : Gone("Impressão não encontrada."));

            api.MapDelete("/v1/empresa/{empresaId:guid}/impressao/{id:guid}", (Guid empresaId, Guid id) =>
                Jobs.TryGetValue(id, out var job) && job.Impressao.EmpresaId == empresaId && Jobs.TryRemove(id, out _) ? Results.NoContent() : Gone("Impressão não encontrada."));

            // Setores
            api.MapGet("/v5/empresa/{empresaId:guid}/setor/processo", (Guid empresaId) =>
            {
                var processos = seed.Empresas.FirstOrDefault(e => e.Empresa.Id == empresaId)?.ProcessosSetor ?? new();
                return Json(Pagina(processos, 1, Math.Max(processos.Count, 1)));
            });
        }
    }
}
