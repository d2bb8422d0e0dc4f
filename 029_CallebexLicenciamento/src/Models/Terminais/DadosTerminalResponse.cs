/*
 * Carries a terminal result: a StatusRetornoTerminalEnum status with a Mensagem, plus DocChave,
 * DominioChave, VencTerm and the domain data. Of the four constructors, one maps a terminal status
 * to fixed Portuguese text, one turns a billing Status into a terminal status and text by its
 * IndStatus, one takes both as given, and one leaves them unset. The constructors never set
 * DocChave, DominioChave, VencTerm or DadosDominio, so callers fill those through the properties
 * afterwards.
 */
using System;
using Callebex.Licenciamento.Models.Contrato;
using Callebex.Licenciamento.Models.Dominio;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Terminais
{
    public class DadosTerminalResponse
    {

        public DadosTerminalResponse(StatusRetornoTerminalEnum status)
        {
            Status = status;
            // Status is always stored as given, and only Mensagem depends on the case. For
            // example, ChaveNaoCadastrada keeps Status ChaveNaoCadastrada and gets the blocked,
            // invalid-key text.
            switch (status)
            {
                case StatusRetornoTerminalEnum.AcessoLiberado:
                    Mensagem = "Acesso liberado";
                    break;
                case StatusRetornoTerminalEnum.AcessoBloqueadoSituacao:
                    Mensagem = "Acesso bloqueado. Verifique a situação do sistema";
                    break;
                // AcessoProvisorio gets the same text as AcessoLiberado, so only Status tells the
                // two apart.
                case StatusRetornoTerminalEnum.AcessoProvisorio:
                    Mensagem = "Acesso liberado";
                    break;
                case StatusRetornoTerminalEnum.ChaveDesvinculada:
                    Mensagem = "Chave desvinculada";
                    break;
                case StatusRetornoTerminalEnum.AcessoBloqueadoVencimentos:
                    Mensagem = "Acesso bloqueado. Verifique os vencimentos da licença de uso.";
                    break;
                case StatusRetornoTerminalEnum.SemEspaco:
                    Mensagem = "Não existe espaço disponível para registrar o terminal.";
                    break;
                case StatusRetornoTerminalEnum.DominioNaoIdentificado:
                    Mensagem = "O domínio informado não foi localizado";
                    break;
                case StatusRetornoTerminalEnum.ChaveNaoCadastrada:
                    Mensagem = "Acesso bloqueado (chave inválida ou não cadastrada)";
                    break;
                // These three values, and any value not listed, fall through to break, so Mensagem
                // stays null while Status is still set.
                case StatusRetornoTerminalEnum.AcessoBloqueadoVencimentosModulos:
                case StatusRetornoTerminalEnum.DominioSemPlanosContrato:
                case StatusRetornoTerminalEnum.ContratoSemDominiosRelacionados:
                default:
                    break;
            }
        }

        /// <summary>
        /// Only IndStatus and MensagemUsuario of the given Status are read, and a null argument
        /// throws when IndStatus is accessed.
        /// </summary>
        public DadosTerminalResponse(Status status)
        {
            switch (status.IndStatus)
            {
                // Aviso keeps access open as AcessoProvisorio and passes the status's own
                // MensagemUsuario through unchanged.
                case StatusCobrancaEnum.Aviso:
                    Status = StatusRetornoTerminalEnum.AcessoProvisorio;
                    Mensagem = status.MensagemUsuario;
                    break;
                case StatusCobrancaEnum.Bloqueado:
                    Status = StatusRetornoTerminalEnum.AcessoBloqueadoSituacao;
                    Mensagem = "Acesso Bloqueado. Verifique a situação do Sistema";
                    break;
                // Desativado reuses AcessoBloqueadoSituacao, so only Mensagem tells it apart from
                // Bloqueado.
                case StatusCobrancaEnum.Desativado:
                    Status = StatusRetornoTerminalEnum.AcessoBloqueadoSituacao;
                    Mensagem = "O domínio informado foi desativado";
                    break;
                case StatusCobrancaEnum.Liberado:
                    Status = StatusRetornoTerminalEnum.AcessoLiberado;
                    // Empty text rather than the "Acesso liberado" that the enum constructor sets
                    // for the same status.
                    Mensagem = "";
                    break;
                // Any other IndStatus leaves Status at the enum's zero value and Mensagem null.
                default:
                    break;
            }
        }

        /// <summary>
        /// No mapping is applied, so Mensagem is stored exactly as passed, including null or empty.
        /// </summary>
        public DadosTerminalResponse(StatusRetornoTerminalEnum status, string mensagem)
        {
            Status = status;
            Mensagem = mensagem;
        }
        
        /// <summary>
        /// Leaves Status at the enum's zero value and every reference member null until they are
        /// set through the properties.
        /// </summary>
        public DadosTerminalResponse()
        {
        }


        public string DocChave { get; set; }

        public string DominioChave { get; set; }

        public DateTime? VencTerm { get; set; }

        public DadosDominioResponse DadosDominio { get; set; }
        public StatusRetornoTerminalEnum Status { get; set; }
        public string Mensagem { get; set; }
    }
}
