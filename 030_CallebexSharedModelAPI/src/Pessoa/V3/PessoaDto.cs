using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Pessoa.V3
{
    /// <summary>
    /// Classe para serialização do objeto de envio para criação/edição de um objeto do Cliente
    /// </summary>
    public class PessoaDto
    {
        /// <summary>
        /// A JSON null here is rejected on deserialization, but an absent "id" is accepted and
        /// leaves Guid.Empty. Because Guid is a value type, NullValueHandling.Ignore never skips it
        /// on output.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }
        /// <summary>
        /// Same rule as Id: a missing key yields Guid.Empty and an explicit null fails. This also
        /// applies to RegimeTributarioId and TabelaPrecoId below.
        /// </summary>
        [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public Guid ContratoId { get; set; }
        /// <summary>
        /// Regime Tributário do cliente
        /// </summary>
        [JsonProperty("regimeTributarioId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public Guid RegimeTributarioId { get; set; }
        /// <summary>
        /// Tabela de Preço id deste cliente
        /// </summary>
        [JsonProperty("tabelaPrecoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public Guid TabelaPrecoId { get; set; }
        /// <summary>
        /// Representante relacionado a essa pessoa
        /// </summary>
        [JsonProperty("representanteId", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? RepresentanteId { get; set; }

        /// <summary>
        /// This property has no JsonProperty attribute, so its JSON name and null handling come
        /// from the serializer settings rather than from an explicit "representante" key. DtNasc at
        /// the end of the class is in the same position.
        /// </summary>
        public PessoaResumidoDto Representante { get; set; }
        /// <summary>
        /// Tipo de Cadastro (Física ou Jurídica)
        /// </summary>
        [EnumValidator(typeof(TipoPessoaEnum))]
        [JsonProperty("tpCadastro", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public TipoPessoaEnum TpCadastro { get; set; }
        /// <summary>
        /// CNPJ ou CPF
        /// </summary>
        [CpfCnpj]
        [JsonProperty("cpfcnpj", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public string Cpfcnpj { get; set; }
        /// <summary>
        /// Nome Fantasia (somente para Jurídica)
        /// </summary>
        [JsonProperty("nome", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public string Nome { get; set; }
        /// <summary>
        /// Razão Social (somente para Jurídica)
        /// </summary>
        [JsonProperty("fantasia", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public string Fantasia { get; set; }
        /// <summary>
        /// Informações que somente o operador pode ver desse cadastro
        /// </summary>
        [JsonProperty("infOperador", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public string InfOperador { get; set; }
        /// <summary>
        /// Informações que somente a empresa pode ver desse cadastro
        /// </summary>
        [JsonProperty("infInterno", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public string InfInterno { get; set; }
        /// <summary>
        /// Status do cliente dentro da Empresa
        /// </summary>
        [EnumValidator(typeof(TipoStatusPessoaEnum))]
        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public TipoStatusPessoaEnum Status { get; set; }
        /// <summary>
        /// Lista de contatos do cliente
        /// </summary>
        [JsonProperty("contatos", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)] 
        public ICollection<PessoaContatoDto> Contatos { get; set; }
        /// <summary>
        /// Data de Nascimento
        /// </summary>
        public DateTime? DtNasc { get; set; }
    }

    /// <summary>
    /// This is a reduced view of a person, used for the Representante link. It repeats the key,
    /// document, name and status fields of PessoaDto and adds Sexo, but carries no contacts or
    /// internal notes.
    /// </summary>
    public class PessoaResumidoDto
    {
        /// <summary>
        /// A JSON null is rejected, while a missing key leaves Guid.Empty.
        /// </summary>
        [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Guid Id { get; set; }
        /// <summary>
        /// Tipo de Cadastro (Física ou Jurídica)
        /// </summary>
        [EnumValidator(typeof(TipoPessoaEnum))]
        [JsonProperty("tpCadastro", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TipoPessoaEnum TpCadastro { get; set; }
        /// <summary>
        /// CNPJ ou CPF
        /// </summary>
        [CpfCnpj]
        [JsonProperty("cpfcnpj", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Cpfcnpj { get; set; }
        /// <summary>
        /// Nome Fantasia (somente para Jurídica)
        /// </summary>
        [JsonProperty("nome", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Nome { get; set; }
        /// <summary>
        /// Razão Social (somente para Jurídica)
        /// </summary>
        [JsonProperty("fantasia", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Fantasia { get; set; }
        /// <summary>
        /// Status do cliente dentro da Empresa
        /// </summary>
        [EnumValidator(typeof(TipoStatusPessoaEnum))]
        [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public TipoStatusPessoaEnum Status { get; set; }
        /// <summary>
        /// Data de Nascimento
        /// </summary>
        public DateTime? DtNasc { get; set; }
        /// <summary>
        /// Sexo
        /// </summary>
        [EnumValidator(typeof(TipoSexoPessoaEnum))]
        public TipoSexoPessoaEnum? Sexo { get; set; }
    }

    /// <summary>
    /// This class links a person to PDV access credentials. UsuarioId and the login and password
    /// fields are optional, but PessoaId is a non-nullable Guid.
    /// </summary>
    public class PessoaUsuariosDto
    {
        /// <summary>
        /// This is nullable, unlike PessoaId, so a record can be sent without an id of its own.
        /// </summary>
        public Guid? Id { get; set; }

        public Guid PessoaId { get; set; }
        /// <summary>
        /// Chave que diz se a pessoa tem login e senha de acesso ao PDV
        /// </summary>
        public Guid? UsuarioId { get; set; }
        /// <summary>
        /// Login que a pessoa vai usar no Caixa
        /// </summary>
        public string LoginPdv { get; set; }
        /// <summary>
        /// Senha que a pessoa vai usar no Caixa
        /// </summary>
        public string SenhaPdv { get; set; }
    }
}
