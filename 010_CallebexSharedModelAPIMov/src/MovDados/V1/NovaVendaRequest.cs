/*
 * Request body carrying a whole Venda in one object. It holds company, operator, session and
 * terminal ids, numbering fields (Serie, Nnf, Mod, TpAmb), the party and its contact data, items,
 * payments, a Cobr block and optional prescription records. DataAnnotations and the Callebex
 * attributes validate it, while Newtonsoft JsonProperty settings fix the JSON key names and null
 * rules of most fields. ReceitaMedicaDto nests PrescritorDto and PacienteDto records.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Mov.MovCobr.V1;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class NovaVendaRequest
{
  public Guid? Id { get; set; }

  /// <summary>
  /// [Required] cannot reject a non-nullable Guid, which is never null, so NotEmpty is the other
  /// check on EmpresaId.
  /// </summary>
  [NotEmpty]
  [Required]
  public Guid EmpresaId { get; set; }

  [Required]
  public Guid OperadorId { get; set; }

  [NotEmpty]
  public Guid? SessaoId { get; set; }

  [NotEmpty]
  public Guid? TerminalId { get; set; }

  /// <summary>
  /// Required.DisallowNull lets the "status" key be left out, in which case Status keeps the enum's
  /// default value.
  /// </summary>
  [JsonProperty("status", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  [EnumValidator(typeof(TipoStatusMovEnum))]
  public TipoStatusMovEnum Status { get; set; }

  [JsonProperty("tpAmb", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  [EnumValidator(typeof(TipoAmbEnum))]
  public TipoAmbEnum TpAmb { get; set; }

  [JsonProperty("dEmi", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  public DateTime DEmi { get; set; }

  /// <summary>
  /// DhSaiEnt has no JsonProperty, so its JSON name follows the serializer's default naming.
  /// </summary>
  public DateTime? DhSaiEnt { get; set; }

  [JsonProperty("serie", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  public int Serie { get; set; }

  /// <summary>
  /// Nnf is a long while Serie is an int, the same types UltimaNumeracaoResponse uses for them.
  /// </summary>
  [JsonProperty("nnf", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  public long Nnf { get; set; }

  [JsonProperty("mod", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
  [EnumValidator(typeof(ModEnum))]
  public ModEnum Mod { get; set; }

  public TipoEmisEnum? TpEmis { get; set; }

  [NotEmpty]
  public Guid? PessoaId { get; set; }

  [NotEmpty]
  public Guid? PessoaEnderecoId { get; set; }

  public Guid? PessoaTransportadoraId { get; set; }

  public ModFreteEnum? ModFrete { get; set; }

  /// <summary>
  /// Required.Default makes these keys optional and allows null; with NullValueHandling.Ignore a
  /// null value is left out when serialized.
  /// </summary>
  [JsonProperty("documento", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  [CpfCnpj]
  public string Documento { get; set; }

  [JsonProperty("telefone", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  public string Telefone { get; set; }

  [JsonProperty("email", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  public string Email { get; set; }

  /// <summary>
  /// Non-nullable bool, so when the key is missing it is false.
  /// </summary>
  public bool DocumentoNaNota { get; set; }

  [JsonProperty("regimeTributarioId", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  [NotEmpty]
  public Guid? RegimeTributarioId { get; set; }

  [JsonProperty("produtos", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  public ICollection<MovProdDto> Produtos { get; set; }

  /// <summary>
  /// Fully qualified because this file has no using for the MovPag namespace.
  /// </summary>
  [JsonProperty("pags", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  public ICollection<Mov.MovPag.V1.MovPagDto> Pags { get; set; }

  /// <summary>
  /// Cobr holds one Fat plus its Dup list, as MovCobrDto defines.
  /// </summary>
  [JsonProperty("cobr", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
  public MovCobrDto Cobr { get; set; }

  public bool ForcarContingencia { get; set; }

  public List<ReceitaMedicaDto> ReceitasMedicas { get; set; }

  /// <summary>
  /// An InfCpl longer than 4000 characters fails validation; null passes, since MaxLength ignores
  /// null.
  /// </summary>
  [MaxLength(4000)]
  public string InfCpl { get; set; }
}

/// <summary>
/// One prescription entry in the request, with nested Prescritor, Comprador and Paciente records
/// and the CompradorPacienteMesmaPessoa and UsoProlongado flags.
/// </summary>
public class ReceitaMedicaDto
{
  public Guid Id { get; set; }
  public Guid IdeId { get; set; }
  public int nSeq { get; set; }
  [EnumValidator(typeof(TipoReceituarioEnum))]
  public TipoReceituarioEnum ReceitaTipo { get; set; }
  public DateTime DataHoraLancamento { get; set; }
  public DateTime DataReceita { get; set; }
  public string NumeroReceita { get; set; }
  public string UF { get; set; }
  public string CID { get; set; }
  public PrescritorDto Prescritor { get; set; }
  public CompradorDto Comprador { get; set; }
  public PacienteDto Paciente { get; set; }
  public bool CompradorPacienteMesmaPessoa { get; set; }
  public bool UsoProlongado { get; set; }
}

/// <summary>
/// Record for the Prescritor, holding CpfCnpj, a TipoDocumento and Documento with OrgaoExpedidor
/// and its UF, address fields and Especialidade.
/// </summary>
public class PrescritorDto
{
  public Guid Id { get; set; }
  public Guid? PessoaId { get; set; }
  [CpfCnpj]
  public string CpfCnpj { get; set; }
  public string Nome { get; set; }
  public string Cep { get; set; }
  public string Logradouro { get; set; }
  public string Numero { get; set; }
  public string Complemento { get; set; }
  public string Municipio { get; set; }
  /// <summary>
  /// CodMunicipio is a non-nullable int, so it is 0 when not sent.
  /// </summary>
  public int CodMunicipio { get; set; }
  public string Uf { get; set; }
  public string Especialidade { get; set; }
  [EnumValidator(typeof(TipoDocumentoPessoaEnum))]
  public TipoDocumentoPessoaEnum TipoDocumento { get; set; }
  public string Documento { get; set; }
  [EnumValidator(typeof(TipoDocumentoOrgaoExpedidorEnum))]
  public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }
  public string UfOrgaoExpedidor { get; set; }
}

/// <summary>
/// Record for the Paciente, with the same document and address fields as PrescritorDto plus Sexo,
/// Telefone and DataNascimento.
/// </summary>
public class PacienteDto
{
  public Guid Id { get; set; }
  public Guid? PessoaId { get; set; }
  [CpfCnpj]
  public string CpfCnpj { get; set; }
  public string Nome { get; set; }
  [EnumValidator(typeof(TipoSexoPessoaEnum))]
  public TipoSexoPessoaEnum Sexo { get; set; }
  public string Telefone { get; set; }
  /// <summary>
  /// DataNascimento is non-nullable, so a missing value becomes DateTime.MinValue.
  /// </summary>
  public DateTime DataNascimento { get; set; }
  [EnumValidator(typeof(TipoDocumentoPessoaEnum))]
  public TipoDocumentoPessoaEnum TipoDocumento { get; set; }
  public string Documento { get; set; }
  [EnumValidator(typeof(TipoDocumentoOrgaoExpedidorEnum))]
  public TipoDocumentoOrgaoExpedidorEnum OrgaoExpedidor { get; set; }
  public string UfOrgaoExpedidor { get; set; }
  public string Cep { get; set; }
  public string Logradouro { get; set; }
  public string Numero { get; set; }
  public string Complemento { get; set; }
  public string Uf { get; set; }
  public string Municipio { get; set; }
  public int CodMunicipio { get; set; }
}
