using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Callebex.Licenciamento.Models.Contrato;
using Callebex.Licenciamento.Shared.Enums;

namespace Callebex.Licenciamento.Models.Dominio
{
    /// <summary>
    /// Licence answer for a domain: the client's data plus one entry per contract.
    /// </summary>
    public class DadosDominioResponse
    {
        public DadosCliente DadosCliente { get; set; }
        public List<DadosContratos> Contratos { get; set; }
        public DadosDominioResponse()
        {

        }
    }
    /// <summary>
    /// Per-contract licence and blocking data. Every [JsonIgnore] in this file is Newtonsoft's
    /// attribute, so those members are hidden only when serialization goes through Newtonsoft.Json.
    /// System.Text.Json would still write them.
    /// </summary>
    public class DadosContratos
    {
        public System.Guid CodCobranca { get; set; }
        /// <summary>
        /// The final licence result for the contract. IndStatus carries the decision and
        /// MensagemUsuario the text shown to the user.
        /// </summary>
        public Status Status { get; set; }
        /// <summary>
        /// The name/value map that is sent out. Parametros below is the internal list, hidden from
        /// Newtonsoft output.
        /// </summary>
        public IDictionary<string, string> ParametroSistema { get; set; }
        [JsonIgnore]
        public List<Parametro> Parametros { get; set; }
        /// <summary>
        /// The ordering below matters for readers only. Members without [JsonIgnore] form the
        /// public response; the ignored ones feed the blocking decision on the server.
        /// </summary>
        public System.Guid SistemaId { get; set; }
        public string SistemaDescricao { get; set; }
        public string SistemaImagem { get; set; }
        public string LinkCobranca { get; set; }
        /// <summary>
        /// Id representante que hoje chamamos de revenda
        /// </summary>
        public System.Guid IdRepresentante { get; set; }
        /// <summary>
        /// Nome representante que hoje chamamos de revenda
        /// </summary>
        public string NomeRepresentante { get; set; }
        /// <summary>
        /// Logo representante que hoje chamamos de revenda
        /// </summary>
        public string LogoRepresentante { get; set; }
        /// <summary>
        /// Documento representante que hoje chamamos de revenda
        /// </summary>
        public string DocumentoRepresentante { get; set; }
        /// <summary>
        /// Telefone Suporte representante que hoje chamamos de revenda
        /// </summary>
        public string TelefoneSuporteRepresentante { get; set; }
        /// <summary>
        /// Data Próximo vencimento
        /// </summary>
        public DateTime? ProximoVencimento { get; set; }
        /// <summary>
        /// Quantidade de Faturas em até 30 dias
        /// </summary>
        public int Faturas30Dias { get; set; }
        /// <summary>
        /// Tipo cobrança
        /// </summary>
        public int TpCobranca { get; set; }
        /// <summary>
        /// DataAdesao
        /// </summary>
        public DateTime DataAdesao { get; set; }
        /// <summary>
        /// Tipo Instalação dde 1 a 4
        /// </summary>
        public string Ambiente { get; set; }
        /// <summary>
        /// Can be null when the contract was looked up by ContratoId or by document before a domain
        /// was assigned.
        /// </summary>
        public string Dominio { get; set; }
        public List<ContratoModuloResumidoResponse> Modulos { get; set; }
        /// <summary>
        /// Filiais
        /// </summary>
        public List<ContratoFilialResponse> Filiais { get; set; }
        /// <summary>
        /// Senha Técnica Representante
        /// </summary>
        [JsonIgnore]
        public string SenhaTecnicaRepresentante { get; set; }
        /// <summary>
        /// Cliente Id
        /// </summary>
        [JsonIgnore]
        public System.Guid ClienteId { get; set; }
        /// <summary>
        /// Cliente Ativo
        /// </summary>
        [JsonIgnore]
        public bool Ativo { get; set; }
        /// <summary>
        /// Diretiva bloqueio dias de atraso pode ser maior que este
        /// </summary>
        [JsonIgnore]
        public int DiasLimiteAtrasoClientesCliente { get; set; }
        /// <summary>
        /// Diretiva bloqueio dias de atraso pode ser maior que este
        /// </summary>
        [JsonIgnore]
        public int DiasLimiteAtrasoClientesRevenda { get; set; }
        /// <summary>
        /// Diretiva bloqueio dias de atraso pode ser maior
        /// </summary>
        [JsonIgnore]
        public int DiasLimiteAtrasoClientesSoftwareHouse { get; set; }
        /// <summary>
        /// Se for -1 não válida se não valida a hora
        /// </summary>
        [JsonIgnore]
        public int? HoraFimCobrancaSoftwareHouse { get; set; }
        /// <summary>
        /// Se for -1 não válida se não valida a hora
        /// </summary>
        [JsonIgnore]
        public int? HoraInicioCobrancaSoftwareHouse { get; set; }
        /// <summary>
        /// Data -1 Limite de liberação de cobrança SH
        /// </summary>
        [JsonIgnore]
        public DateTime? DataLimiteLiberacao { get; set; }
        /// <summary>
        /// Data -1 Limite de liberação de cobrança REVENDA
        /// </summary>
        [JsonIgnore]
        public DateTime? DataLimiteLiberacaoRevenda { get; set; }
        /// <summary>
        /// Mensagem a ser dada para o clientes
        /// </summary>
        [JsonIgnore]
        public string MensagemAosContratosCliente { get; set; }
        /// <summary>
        /// Mensagem a ser dada para os clientes da revenda
        /// </summary>
        [JsonIgnore]
        public string MensagemAosContratosRevenda { get; set; }
        /// <summary>
        /// "1" Bloquear
        /// </summary>
        [JsonIgnore]
        public bool BloquearContratosCliente { get; set; }
        /// <summary>
        /// "1" Bloquear
        /// </summary>
        [JsonIgnore]
        public bool BloquearContratosRevenda { get; set; }
        /// <summary>
        /// Status Revenda
        /// </summary>
        [JsonIgnore]
        public StatusPessoaEnum StatusRevenda { get; set; }
        /// <summary>
        /// Senha Técnica SoftwareHouse
        /// </summary>
        [JsonIgnore]
        public string SenhaTecnicaSoftwareHouse { get; set; }
        /// <summary>
        /// TipoCobrancaRevenda
        /// </summary>
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }
        /// <summary>
        /// CPF/CNPJ SOLICITANTE
        /// </summary>
        public string CpfCnpjCliente { get; set; }
        /// <summary>
        /// Uf Cliente
        /// </summary>
        [JsonIgnore]
        public string UfCliente { get; set; }
        /// <summary>
        /// Se a revenda se consulta pela API
        /// </summary>
        public bool RevendaConsultaAPI { get; set; }
        public DadosContratos()
        {
            
        }
    }

    /// <summary>
    /// Licence status plus the message to show. It is shared by DadosContratos and
    /// ContratoBloqueadoResumidoResponse.
    /// </summary>
    public class Status
    {
        public StatusCobrancaEnum IndStatus { get; set; }
        public string MensagemUsuario { get; set; }
        public Status()
        {

        }
    }
    /// <summary>
    /// A single system parameter as a name/value pair.
    /// </summary>
    public class Parametro
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
        public Parametro()
        {

        }
    }
    /// <summary>
    /// Registration data of the client that owns the domain. Field names follow short tax-document
    /// style tags.
    /// </summary>
    public class DadosCliente
    {
        public string Doc { get; set; }
        public StatusPessoaEnum Status { get; set; }
        public string XNome { get; set; }
        public string Fantasia { get; set; }
        public string IE { get; set; }
        public string Contato { get; set; }
        public string CEP { get; set; }
        public string XLgr { get; set; }
        public string Numero { get; set; }
        public string XCpl { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string UF { get; set; }
        public string Telefone { get; set; }
        public string EMail { get; set; }
        public string Obs { get; set; }
        public string CodMunicipio { get; set; }
        public string CNAE { get; set; }
        public string CRT { get; set; }
        public DadosCliente()
        {

        }
    }

    /// <summary>
    /// Reduced form of DadosContratos, carrying only what a blocking check needs to return.
    /// </summary>
    public class ContratoBloqueadoResumidoResponse
    {
        public string CpfCnpjCliente { get; set; }
        public TipoCobrancaRevendaEnum? TipoCobrancaRevenda { get; set; }
        public bool Ativo { get; set; }
        public Status Status { get; set; }
        public ContratoBloqueadoResumidoResponse()
        {

        }
    }
}
