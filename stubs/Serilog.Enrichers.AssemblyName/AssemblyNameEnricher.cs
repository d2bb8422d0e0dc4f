// Stand-in for the Serilog.Enrichers.AssemblyName package (not served here): adds the entry
// assembly's name to each log event as the AssemblyName property.
using System.Reflection;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Serilog
{
    public static class AssemblyNameLoggerConfigurationExtensions
    {
        public static LoggerConfiguration WithAssemblyName(this LoggerEnrichmentConfiguration enrich)
            => enrich.With(new AssemblyNameEnricher(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()));
    }

    public class AssemblyNameEnricher : ILogEventEnricher
    {
        private readonly LogEventProperty _property;

        public AssemblyNameEnricher(Assembly assembly)
            => _property = new LogEventProperty("AssemblyName", new ScalarValue(assembly.GetName().Name));

        public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
            => logEvent.AddPropertyIfAbsent(_property);
    }
}
