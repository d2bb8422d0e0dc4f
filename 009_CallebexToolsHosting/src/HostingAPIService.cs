using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Serilog;
using System;
using System.Threading;

namespace Callebex.Tools.Hosting
{
    /// <summary>
    /// Hosts an ASP.NET Core web service whose startup class is T, on a background thread that
    /// rebuilds the host after each failure until Stop is called.
    /// </summary>
    public class HostingAPIService<T> where T : class
    {
        #region VARIÁVEIS E PROPRIEDADES
        private int? _port = default;
        private Thread? _thHost = default;
        /// <summary>
        /// Captured at construction, so the UI thread is the thread that creates this object; the
        /// monitor stops the service once that thread has ended.
        /// </summary>
        private Thread _thUI = Thread.CurrentThread;
        private bool _manterRodando = false;
        private string _environmentName = String.Empty;
        private string _environmentPath = String.Empty;
        private HostingTool.ErrorEvent _onError;
        private HostingTool.NotifyEvent _onNotify;
        public bool IsActive { get; set; }

        private IHost? host;
        #endregion

        #region EVENTOS
        public HostingAPIService(HostingTool.ErrorEvent OnError, HostingTool.NotifyEvent OnNotify)
        {
            _onError = OnError;
            _onNotify = OnNotify;
        }
        #endregion

        #region MÉTODOS SERVIÇO
        /// <summary>
        /// Inicia o Aplicativo
        /// </summary>
        /// <param name="port"></param>
        /// <param name="environmentName"></param>
        /// <param name="environmentPath"></param>
        /// <exception cref="Exception"></exception>
        public void Start(int port, string environmentName, string environmentPath)
        {
            // Stored before the IsActive check, so a repeated call while active still overwrites
            // these values; the running loop reads the fields on its next rebuild.
            _port = port;
            _environmentName = environmentName;
            _environmentPath = environmentPath;

            try
            {
                //Caso já esteja ativo, Então ignorar a Chamada
                if (IsActive == true)
                    return;

                #region VALIDA OS CAMPOS
                //Valida Porta
                if (_port == 0)
                    throw new Exception("A Porta de Publicação não foi informada.");
                //Valida Ambiente
                if (String.IsNullOrWhiteSpace(_environmentName))
                    throw new Exception("O Ambiente não foi informado.");
                //Valida Local de Hospedagem
                if (String.IsNullOrWhiteSpace(_environmentPath))
                    throw new Exception("O Local da aplicação não foi informado.");
                #endregion

                #region INICIA MONITORAMENTO
                // Watches the UI thread every 3 seconds and calls Stop once it has ended,
                // so the host does not outlive the window that owns it.
                var th = new Thread(() =>
                {
                    while (_thUI.IsAlive)
                        Thread.Sleep(3000);
                    Stop();
                });
                th.Start();
                #endregion

                #region INICIA TÁREFA
                _thHost = new Thread(() =>
                {
                    // IsActive becomes true only when the host thread starts, so a second Start
                    // made straight after the first can pass the IsActive check and start another
                    // host thread.
                    IsActive = true;
                    _manterRodando = true;
                    // host.Run blocks until the host stops; if _manterRodando is still true, the
                    // loop builds and runs a new host, so only Stop ends the loop.
                    while (_manterRodando == true)
                    {
                        try
                        {
                            host = CreateHostBuilder(null, $"http://localhost:{_port}/", _environmentName, _environmentPath).Build();
                            _onNotify($"Serviço Inicializado. Url:http://localhost:{_port}/", IsActive);
                            host.Run();
                        }
                        catch (System.Exception ex)
                        {
                            _onError?.Invoke(ex);
                            // The one-second pause keeps a host that fails at once from rebuilding
                            // in a tight loop.
                            Thread.Sleep(1000);
                        }
                    }
                    IsActive = false;
                    _onNotify($"Serviço Paralisado.", IsActive);
                });
                _thHost.Start();
                #endregion
            }
            catch (Exception ex)
            {
                // Only validation failures reach here; errors inside the host thread go to
                // _onError and the loop retries.
                IsActive = false;
                _manterRodando = false;
                _onNotify($"Erro ao Iniciar o Serviço. Detalhe: " + ex.Message, IsActive);
                throw;
            }
        }


        /// <summary>
        /// Para o aplicativo
        /// </summary>
        /// <exception cref="Exception"></exception>
        public void Stop()
        {
            //Caso não esteja ativo, Então ignorar a Chamada
            if (IsActive == false)
                return;

            //Cancela o laço de processamento
            _manterRodando = false;

            //Caso a variável esteja instanciada, Realiza o Cancelamento.
            if (host != null)
            {
                // StopAsync is not awaited, so Run on the host thread returns later and the loop
                // then sees _manterRodando as false and exits.
                try
                {
                    //Realiza o Cancelamento.
                    host.StopAsync();
                }
                catch (System.Exception)
                {
                    throw;
                }
            }
        }
        #endregion

        #region MÉTODOS AUXILIARES
        /// <summary>
        /// Cria o Host dos Serviço.
        /// </summary>
        /// <param name="args"></param>
        /// <param name="url"></param>
        /// <param name="environmentName"></param>
        /// <returns></returns>
        private IHostBuilder CreateHostBuilder(string[]? args, string? url = null, string? environmentName = null, string? environmentPath = null) =>
            Host.CreateDefaultBuilder(args)
                .UseSerilog((context, loggerConfig) => loggerConfig.ReadFrom.Configuration(context.Configuration)
                    .Enrich.WithMachineName()
                    .Enrich.WithAssemblyName()
                    .Enrich.FromLogContext()
                    .Enrich.WithProperty("AppName", typeof(T).Namespace))
                .ConfigureWebHostDefaults(webBuilder =>
                {
                    //Inicializa a classe que realiza a inicialização dos Serviços
                    webBuilder.UseStartup<T>();
                    //Caso a url tenha sido informada
                    if (!string.IsNullOrEmpty(url))
                        webBuilder.UseUrls(url);
                    //Caso o ambiente tenha sido informado
                    if (!string.IsNullOrEmpty(environmentName))
                        webBuilder.UseEnvironment(environmentName);
                    //Caso o local do host tenha sido informado
                    if (!string.IsNullOrEmpty(environmentPath))
                        webBuilder.UseContentRoot(environmentPath);
                });
        #endregion
    }
}
