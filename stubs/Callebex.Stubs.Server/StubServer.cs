// Stand-in for the cloud servers the print hub talks to: builds the one app that plays them all (the IoT
// hub and the Master, Equipamento and Setores APIs). Settings: Urls (default http://127.0.0.1:5100),
// TokenSecret (signs the sign-in tokens), Seed (default stubs-seed.json beside the binary), IOT:StringConnection
// and IOT:UriHost (default: this app's own address, where its IoT hub answers).
using Callebex.IOT;
using Callebex.Shared.Tool.Token;
using Microsoft.Extensions.Configuration.Memory;

namespace Callebex.Stubs.Server
{
    public static class StubServer
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var urls = builder.Configuration["urls"] ?? "http://127.0.0.1:5100";
            var host = new Uri(urls.Split(';')[0]).Authority;
            builder.Configuration.Sources.Insert(0, new MemoryConfigurationSource
            {
                InitialData = new Dictionary<string, string>
                {
                    ["urls"] = urls,
                    ["TokenSecret"] = "stand-in-token-secret-0123456789abcdef",
                    ["Seed"] = Path.Combine(AppContext.BaseDirectory, "stubs-seed.json"),
                    ["IOT:StringConnection"] = $"HostName={host}",
                    ["IOT:UriHost"] = host,
                }
            });
            builder.Services.AddCallebexToken();
            builder.Services.AddAuthorization();
            builder.Services.AddCallebexIOT(TipoConexaoIOTEnum.Azure, builder.Configuration);

            var app = builder.Build();
            app.UseAuthentication();
            app.UseAuthorization();
            app.MapIotHub();
            app.MapCloudApis(Seed.Load(app.Configuration["Seed"]));
            return app;
        }
    }
}
