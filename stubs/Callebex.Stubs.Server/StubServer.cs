// Stand-in for the cloud servers the print hub talks to: builds the one app that plays them all.
namespace Callebex.Stubs.Server
{
    public static class StubServer
    {
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var app = builder.Build();
            app.MapIotHub();
            return app;
        }
    }
}
