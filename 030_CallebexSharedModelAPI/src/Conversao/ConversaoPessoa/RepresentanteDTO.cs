/*
 * Identifies a representative nested in ConversaoPessoaDTO by optional Guid, CPF/CNPJ and names.
 * Unlike in the parent, TpCadastro and Status here carry EnumValidator, and the document number
 * carries the CpfCnpj attribute.
 */
using System;
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Conversao.ConversaoPessoa;

public class RepresentanteDTO
{
    [JsonProperty("id")]
    public Guid? Id { get; set; }

    [JsonProperty("tpCadastro")]
    [EnumValidator(typeof(TipoPessoaEnum))]
    public TipoPessoaEnum TpCadastro { get; set; }

    [JsonProperty("cpfcnpj")]
    [CpfCnpj]
    public string Cpfcnpj { get; set; }

    [JsonProperty("nome")]
    public string Nome { get; set; }

    [JsonProperty("fantasia")]
    public string Fantasia { get; set; }

    [JsonProperty("status")]
    [EnumValidator(typeof(TipoStatusPessoaEnum))]
    public TipoStatusPessoaEnum Status { get; set; }

    /// <summary>
    /// DtNasc is nullable, so an absent birth date stays null.
    /// </summary>
    [JsonProperty("dtNasc")]
    public DateTime? DtNasc { get; set; }

    [JsonProperty("sexo")]
    [EnumValidator(typeof(TipoSexoPessoaEnum))]
    public TipoSexoPessoaEnum? Sexo { get; set; }
}
