/*
 * Represents a person imported through conversion, keyed by ExternalId, with a nested
 * representative, contacts and addresses under Newtonsoft keys. Unlike the caixa DTOs, these
 * attributes set no Required or NullValueHandling, so null handling follows the serializer
 * settings in use.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Conversao.ConversaoPessoa;

public class ConversaoPessoaDTO
{
    [JsonProperty("externalId")]
    public string ExternalId { get; set; }

    /// <summary>
    /// JsonIgnore makes Newtonsoft skip this property in both directions, so the regimeTributario
    /// name beside it has no effect. The same holds for TabelaDePreco below.
    /// </summary>
    [JsonIgnore]
    [JsonProperty("regimeTributario")]
    public string RegimeTributario { get; set; }

    [JsonIgnore]
    [JsonProperty("tabelaDePreco")]
    public string TabelaDePreco { get; set; }

    [JsonProperty("representante")]
    public RepresentanteDTO Representante { get; set; }

    /// <summary>
    /// Non-nullable enums such as TpCadastro and Status take value 0 when their key is missing.
    /// </summary>
    [JsonProperty("tpCadastro")]
    public TipoPessoaEnum TpCadastro { get; set; }

    [JsonProperty("cpfcnpj")]
    public string Cpfcnpj { get; set; }

    [JsonProperty("nome")]
    public string Nome { get; set; }

    [JsonProperty("fantasia")]
    public string Fantasia { get; set; }

    [JsonProperty("infOperador")]
    public string InfOperador { get; set; }

    [JsonProperty("infInterno")]
    public string InfInterno { get; set; }

    [JsonProperty("status")]
    public TipoStatusPessoaEnum Status { get; set; }

    [JsonProperty("contatos")]
    public List<ContatoDTO> Contatos { get; set; }

    [JsonProperty("enderecos")]
    public List<EnderecoDTO> Enderecos { get; set; }

    [JsonProperty("saldo")]
    public decimal? Saldo { get; set; }

    [JsonProperty("dtNasc")]
    public DateTime? DtNasc { get; set; }

    [JsonProperty("limite")]
    public decimal? Limite { get; set; }

    [JsonProperty("sexo")]
    [EnumValidator(typeof(TipoSexoPessoaEnum))]
    public TipoSexoPessoaEnum? Sexo { get; set; }
}
