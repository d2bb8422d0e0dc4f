using EasyNetQ;

namespace Callebex.Tools.Bus
{
    /// <summary>
    /// Objeto de parâmetros de conexão.
    /// </summary>
    public class ParametrosConexao
    {
        /// <summary>
        /// Usuario de acesso ao rabbit.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Senha de acesso ao rabbit.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Nome do servidor.
        /// </summary>
        public string ServerName { get; set; }

        /// <summary>
        /// Nome do virtual host, caso seja o virtual host padrão "/" não é obrigatória a informação.
        /// </summary>
        public string VirtualHost { get; set; }

        /// <summary>
        /// Porta do servidor RabbitMq.
        /// </summary>
        public ushort Port { get; set; }

        /// <summary>
        /// SSL.
        /// </summary>
        public bool Ssl { get; set; }
    }
}
