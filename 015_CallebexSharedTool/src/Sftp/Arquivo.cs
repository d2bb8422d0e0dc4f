using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Callebex.Shared.Tool.Sftp
{
    /// <summary>
    /// SFTP helpers that open a new password-authenticated connection on every call. Paths are
    /// joined by plain concatenation, so directories must end with a separator: "/in/" + "a.txt"
    /// gives "/in/a.txt", but "/in" gives "/ina.txt".
    /// </summary>
    public class Arquivo
    {
        /// <summary>
        /// The host may carry the port as "host:porta"; without it the port is 22.
        /// </summary>
        private static SftpClient Cliente(string host, string usuario, string senha)
        {
            var partes = host.Split(':');
            return partes.Length == 2 ? new SftpClient(partes[0], int.Parse(partes[1]), usuario, senha) : new SftpClient(host, usuario, senha);
        }

        /// <summary>
        /// True only for a bare file name. "a.txt" passes, while "", "sub/a.txt", "../a.txt" and
        /// rooted paths fail, so a remote name cannot add directories to the local path.
        /// </summary>
        private static bool NomeSimples(string nome)
        {
            return !string.IsNullOrEmpty(nome)
                && nome == System.IO.Path.GetFileName(nome)
                && !System.IO.Path.IsPathRooted(nome);
        }
        /// <summary>  
        /// Responsavel por fazer o download de arquivos do servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        /// <param name="diretorioLocal">Diretorio no Computador Local</param>  
        public static int DownloadAll(string host, string usuario, string senha, string diretorioRemoto, string diretorioLocal)
        {
            int retorno = 0;
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();

                    var list = sftp.ListDirectory(diretorioRemoto);

                    foreach (var item in list)
                    {
                        // Skipping names that start with "." drops the "." and ".." entries
                        // ListDirectory returns, as well as hidden files.
                        if (!item.Name.StartsWith(".") && !item.IsDirectory && NomeSimples(item.Name))
                        {
                            if (System.IO.File.Exists(diretorioLocal + item.Name))
                            {
                                retorno++;
                            }
                            else
                            {
                                try
                                {
                                    using (var file = System.IO.File.OpenWrite(diretorioLocal + item.Name))
                                    {
                                        sftp.DownloadFile(diretorioRemoto + item.Name, file);
                                        retorno++;
                                    }
                                }
                                catch
                                {
                                    // A file left half written would be taken as downloaded on the next run.
                                    System.IO.File.Delete(diretorioLocal + item.Name);
                                    throw;
                                }
                            }
                        }
                    }

                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }

            return retorno;
        }

        /// <summary>  
        /// Responsavel por fazer o Upload de arquivos para o servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        /// <param name="diretorioLocal">Diretorio no Computador Local</param>  
        public static int UploadAll(string host, string usuario, string senha, string diretorioRemoto, string diretorioLocal)
        {
            int retorno = 0;
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();

                    var files = System.IO.Directory.GetFiles(diretorioLocal);

                    foreach (var file in files)
                    {
                        string name = System.IO.Path.GetFileName(file);
                        if (!name.StartsWith("."))
                        {
                            if (sftp.Exists(diretorioRemoto + name))
                            {
                                retorno++;
                            }
                            else
                            {
                                using (var fileStream = System.IO.File.OpenRead(diretorioLocal + name))
                                {
                                    sftp.UploadFile(fileStream, diretorioRemoto + name);
                                    retorno++;
                                }
                            }
                        }
                    }

                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }

            return retorno;
        }

        /// <summary>  
        /// Responsavel por Delatar de arquivos do servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        public static int DeleteAll(string host, string usuario, string senha, string diretorioRemoto)
        {
            int retorno = 0;
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();

                    var list = sftp.ListDirectory(diretorioRemoto);

                    foreach (var item in list)
                    {
                        if (!item.Name.StartsWith(".") && !item.IsDirectory)
                        {
                            sftp.DeleteFile(diretorioRemoto + item.Name);
                            retorno++;
                        }
                    }

                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }

            return retorno;
        }

        /// <summary>  
        /// Responsavel por fazer o download de um arquivo especifico do servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        /// <param name="diretorioLocal">Diretorio no Computador Local</param>  
        /// <param name="arquivo">Nome do Arquivo, e Extenção (.png/.jpg...)</param>  
        public static void Download(string host, string usuario, string senha, string diretorioRemoto, string diretorioLocal, string arquivo)
        {
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();
                    // Baixar Arquivo do Servidor.  
                    try
                    {
                        using (var file = System.IO.File.Create(diretorioLocal + arquivo))
                        {
                            sftp.DownloadFile(diretorioRemoto + arquivo, file);
                        }
                    }
                    catch
                    {
                        // A file left half written would be taken as downloaded by DownloadAll.
                        System.IO.File.Delete(diretorioLocal + arquivo);
                        throw;
                    }
                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>  
        /// Responsavel por fazer o Upload de um arquivo para o servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        /// <param name="diretorioLocal">Diretorio no Computador Local</param>  
        /// <param name="arquivo">Nome do Arquivo, e Extenção (.png/.jpg...)</param>  
        public static void Upload(string host, string usuario, string senha, string diretorioRemoto, string diretorioLocal, string arquivo)
        {
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();
                    // Fazer Upload do arquivo  
                    using (var fileStream = System.IO.File.OpenRead(diretorioLocal + arquivo))
                    {
                        sftp.UploadFile(fileStream, diretorioRemoto + arquivo);
                    }
                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>  
        /// Responsavel por fazer o delete de um arquivo para o servidor sftp  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorioRemoto">Diretorio no Servidor</param>  
        /// <param name="arquivo">Nome do Arquivo, e Extenção (.png/.jpg...)</param>  
        public static void Delete(string host, string usuario, string senha, string diretorioRemoto, string arquivo)
        {
            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();
                    // Deltar arquivo  
                    sftp.DeleteFile(diretorioRemoto + arquivo);
                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>  
        /// Ler arquivo  
        /// </summary>  
        /// <param name="host">Host ou Ip do Sftp</param>  
        /// <param name="usuario">Usuario</param>  
        /// <param name="senha">Senha</param>  
        /// <param name="diretorio">Diretorio no Servidor</param>  
        /// <param name="arquivo">Nome do Arquivo, e Extenção (.png/.jpg...)</param>  
        public static List<string> LerArquivo(string host, string usuario, string senha, string diretorio, string arquivo)
        {
            var stringData = new List<string>();

            try
            {
                // Conectar o Servidor.  
                using (var sftp = Cliente(host, usuario, senha))
                {
                    sftp.Connect();
                    // Ler arquivo  
                    stringData = sftp.ReadLines(diretorio + arquivo).ToList();
                    sftp.Disconnect();
                }
            }
            catch
            {
                throw;
            }

            return stringData;
        }
    }
}
