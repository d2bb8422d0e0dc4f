/*
 * Builds a Serilog logger that writes Information and above to the console with a short time-only
 * template, and to daily files in a "logs" folder under the application's base directory with a
 * full timestamp. Events are enriched with log context properties and the assembly name.
 */
using Serilog;
using Serilog.Events;

namespace Callebex.Impressor.Service.Extensions;

public static class LoggerSetup 
{
    public static Serilog.Core.Logger GetConfigSerilog()
    {
        string logsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs");
        // Creates the folder before the file sink is configured, so the sink has somewhere to
        // write on first start.
        if (!Directory.Exists(logsPath))
            Directory.CreateDirectory(logsPath);

        // Serilog adds the date after the dash in "log-.txt" for daily rolling. With
        // rollOnFileSizeLimit false, a file that reaches the size cap stops receiving events until
        // the next day's file starts; no second file is opened.
        var logger = new LoggerConfiguration()
            .MinimumLevel.Information()
                .WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}")
                .WriteTo.File(
                    path: Path.Combine(logsPath, "log-.txt"),
                    restrictedToMinimumLevel: LogEventLevel.Information,
                    rollingInterval: RollingInterval.Day,
                    retainedFileCountLimit: 31, // mantém 31 arquivos (1 mês)
                    fileSizeLimitBytes: 1073741824, // máximo de 1GB por arquivo
                    rollOnFileSizeLimit: false,
                    shared: false,
                    outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}")
            .Enrich.FromLogContext()
            .Enrich.WithAssemblyName()
            .CreateLogger();

        return logger;
    }
}
