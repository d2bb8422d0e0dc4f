using System.Diagnostics;
using System;
using System.Threading;

namespace Callebex.Tools.Hosting
{
    /// <summary>
    /// Serves the folder at environmentPath through "npx serve" on a background thread;
    /// environmentName is validated but not passed to the process.
    /// </summary>
    public class HostingNpmService
    {
        #region VARIÁVEIS E PROPRIEDADES
        private int? _port = default;
        private Thread? _thHost = default;
        private Thread _thUI = Thread.CurrentThread;
        private bool _manterRodando = false;
        private string _environmentName = String.Empty;
        private string _environmentPath = String.Empty;
        private HostingTool.ErrorEvent _onError;
        private HostingTool.NotifyEvent _onNotify;
        public bool IsActive { get; set; }
        
        private Process host;
        #endregion


        #region EVENTOS
        public HostingNpmService(HostingTool.ErrorEvent OnError, HostingTool.NotifyEvent OnNotify)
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
            _port = port;
            _environmentName = environmentName;
            _environmentPath = environmentPath;

            try
            {
                //Caso já esteja ativo, Então ignorar a Chamada
                if (IsActive == true)
                    return;

                // Cleared so CmdStart creates a new process; CmdStart does nothing while host is
                // set.
                host = null;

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
                // Same UI-thread monitor as the API service: when the creating thread has ended,
                // Stop ends the loop and CmdStop runs.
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
                    IsActive = true;
                    _manterRodando = true;
                    // CmdStart runs only once per Start because host stays set, so each pass only
                    // waits one second; this keeps the loop quick to notice _manterRodando turning
                    // false.
                    while (_manterRodando == true)
                    {
                        try
                        {
                            CmdStart();
                            // The one-second wait is the polling interval for the stop flag; an
                            // exited process is not restarted while host is still set.
                            host?.WaitForExit(1000);
                        }
                        catch (System.Exception ex)
                        {
                            _onError?.Invoke(ex);
                            Thread.Sleep(1000);
                        }
                    }
                    // Runs after the loop ends, from the host thread, so Stop returns before the
                    // process is shut down.
                    CmdStop();
                    IsActive = false;
                    _onNotify($"Serviço Paralisado.", IsActive);
                });
                _thHost.Start();
                #endregion
            }
            catch (Exception ex)
            {
                IsActive = false;
                _manterRodando = false;
                _onNotify($"Erro ao Iniciar o Serviço. Detalhe: " + ex.Message, IsActive);
                throw;
            }
        }

        /// <summary>
        /// Starts cmd.exe with /c, so the command runs once and the shell exits when npx serve
        /// ends; -p sets the port, e.g. 3000, and -s serves index.html for unknown paths.
        /// </summary>
        private void CmdStart()
        {
            if (host == null)
            {
                ProcessStartInfo info = new ProcessStartInfo();
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.WorkingDirectory = _environmentPath;
                info.FileName = $"C:\\Windows\\System32\\cmd.exe";
                // With UseShellExecute false, the runas verb has no effect, so the process runs
                // with the current rights.
                info.Verb = "runas";
                info.Arguments = $"/c npx --yes serve -p {_port} -s";
                // Both streams are redirected and read asynchronously, so every line the server
                // writes reaches _onNotify; args.Data is null when a stream closes.
                info.RedirectStandardError = true;
                info.RedirectStandardOutput = true;

                //Process
                host = new System.Diagnostics.Process();
                host.StartInfo = info;

                //Eventos
                host.OutputDataReceived += delegate (object sender, DataReceivedEventArgs args) { _onNotify.Invoke(args.Data, IsActive); };
                host.ErrorDataReceived += delegate (object sender, DataReceivedEventArgs args) { _onNotify.Invoke(args.Data, IsActive); };

                //Inicializa o processo
                if (host.Start() == false)
                    throw new System.Exception("O Processo não pôde ser iniciado.");
                //Inicializa a leitura automática também dos erros.
                host.BeginErrorReadLine();
                //Inicializa a leitura automática das mensagens.
                host.BeginOutputReadLine();

                //Notifica que a aplicação foi inicializada.
                _onNotify($"Serviço Inicializado.", IsActive);
            }
        }

        /// <summary>
        /// Closing the Process object frees the handle but does not end cmd or the server, so the
        /// process tree started by this service is killed before the handle is closed.
        /// </summary>
        private void CmdStop()
        {
            try
            {
                //information about what is running
                _onNotify.Invoke($"Finalizando Serviço: Host", IsActive);
                //close main window
                host.CloseMainWindow();
                //Kill the cmd.exe process started here and all of its child processes.
                if (!host.HasExited)
                {
                    //information about what is running
                    _onNotify.Invoke($"Finalizando Serviço: " + host.Id.ToString(), IsActive);
                    host.Kill(true);
                }
                //close the process
                host.Close();
            }
            catch (Exception ex)
            {
                //information about what is running
                _onNotify.Invoke($"Erro ao Finalizar Serviço. Detalhe: " + ex.Message, IsActive);
            }
            // The fixed five-second pause delays IsActive=false and the final notice until the
            // killed processes have had time to exit.
            Thread.Sleep(5000);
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
        }
        #endregion
    }
}
