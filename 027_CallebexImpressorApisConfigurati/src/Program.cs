using Callebex.Impressor.Apis.Configuration;
using Callebex.Impressor.Service.Extensions;
using Callebex.Tools.Hosting;
using Serilog;

// impHomologadas.json and the Database folder are read from the program's own folder.
Directory.SetCurrentDirectory(AppContext.BaseDirectory);
Log.Logger = LoggerSetup.GetConfigSerilog();

var porta = args.Length > 0 ? int.Parse(args[0]) : 5000;
var servico = new HostingAPIService<Startup>(ex => Log.Error(ex, "Erro no serviço"), (mensagem, ativo) => Log.Information(mensagem));
servico.Start(porta, "Production", AppContext.BaseDirectory);

// The service's monitor stops the API once this thread has ended.
Console.ReadLine();
servico.Stop();
