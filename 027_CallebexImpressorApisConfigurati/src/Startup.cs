/*
 * ASP.NET Core runs ConfigureServices before building the container and Configure after it, so
 * Configure can resolve the DbContext registered here. Three Quartz jobs run on intervals read
 * from configuration, and one middleware turns CallebexBaseException into a JSON reply.
 */
using Callebex.Impressor.Data.Contexts;
using Callebex.Impressor.Service.Extension;
using Callebex.Impressor.Service.Handler;
using Callebex.Impressor.Service.Mapper;
using Callebex.Impressor.Service.Services.Empresas;
using Callebex.Impressor.Service.Services.Hosted;
using Callebex.Impressor.Service.Services.Impressao;
using Callebex.Impressor.Service.Services.Impressora;
using Callebex.Impressor.Service.Services.Login;
using Callebex.Impressor.Service.Services.Setores;
using Callebex.IOT;
using Callebex.Tools.Core.CallebexException;
using Quartz;

namespace Callebex.Impressor.Apis.Configuration;

/// <summary>
/// The print hub's web start: services, background jobs and the HTTP pipeline.
/// </summary>
public class Startup(IConfiguration configuration)
{
    public void ConfigureServices(IServiceCollection services)
    {
        services.AddServiceSetup();
        ApiConfigurationExtensions.AddHttpClients(services, configuration);
        services.AddDbContext<ImpressorDbContext>();
        services.AddAutoMapper(typeof(EquipamentoProfile));
        services.AddScoped<ILoginService, LoginService>();
        services.AddScoped<IEmpresaService, EmpresaService>();
        services.AddScoped<IEquipamentoService, EquipamentoService>();
        services.AddScoped<IImpressaoService, ImpressaoService>();
        services.AddScoped<ISetoresService, SetoresService>();
        services.AddMediatR(cfg => cfg.RegisterServicesFromAssemblyContaining<ImpressaoIOTHandler>());
        services.AddCallebexIOT(TipoConexaoIOTEnum.Azure, configuration);
        services.AddHttpContextAccessor();
        services.AddMemoryCache();
        services.AddQuartz(q =>
        {
            // Each interval is in seconds and falls back to the given default when the key is
            // absent. For example, Jobs:EquipamentoSegundos missing gives 10, so the job runs at
            // start and then every 10 seconds.
            AgendarJob<EquipamentoHostedService>(q, configuration.GetValue("Jobs:EquipamentoSegundos", 10));
            AgendarJob<ImpressoesPendentesHostedService>(q, configuration.GetValue("Jobs:ImpressoesPendentesSegundos", 30));
            AgendarJob<IOTHostedService>(q, configuration.GetValue("Jobs:IOTSegundos", 10));
        });
        // WaitForJobsToComplete makes host shutdown wait for jobs that are already running to
        // finish.
        services.AddQuartzHostedService(o => o.WaitForJobsToComplete = true);
        services.AddControllers();
    }

    private static void AgendarJob<T>(IServiceCollectionQuartzConfigurator q, int segundos) where T : IJob
    {
        // The job is keyed by its type name, and the trigger below finds it by that same name, so
        // the two must stay in step.
        q.AddJob<T>(j => j.WithIdentity(typeof(T).Name));
        q.AddTrigger(t => t.ForJob(typeof(T).Name).StartNow().WithSimpleSchedule(s => s.WithIntervalInSeconds(segundos).RepeatForever()));
    }

    public void Configure(IApplicationBuilder app)
    {
        using (var scope = app.ApplicationServices.CreateScope())
        {
            // EnsureCreated builds the schema only when the database does not exist. It applies no
            // migrations, so it leaves an existing database's schema as it is.
            scope.ServiceProvider.GetRequiredService<ImpressorDbContext>().Database.EnsureCreated();
        }

        // Each CallebexBaseException answers with its own status code and message.
        app.Use(async (context, next) =>
        {
            try
            {
                // This middleware is registered before routing, so its try block also wraps
                // controller execution.
                await next();
            }
            catch (CallebexBaseException ex)
            {
                // Only CallebexBaseException is caught, and any other exception keeps propagating.
                // The status code is set before the body, because writing the body starts the
                // response.
                context.Response.StatusCode = ex.StatusCode;
                // When the exception carries no Details, a minimal problem object is built from
                // its status code and message.
                await context.Response.WriteAsJsonAsync(ex.Details ?? new CallebexProblemDetails { Status = ex.StatusCode, Title = ex.Message });
            }
        });
        app.UseRouting();
        app.UseEndpoints(endpoints => endpoints.MapControllers());
    }
}
