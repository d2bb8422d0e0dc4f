/*
 * Shared body of a full movement, inherited by MovDadosCompletoRequest and
 * MovDadosCompletoResponse, which each add their own ids on top. It holds header data and the
 * IndVenda, IndFinanceiro and IndEstoque flags. It also carries status, cancellation details,
 * contingency and operation settings, the nested InfMov and the Audits list. Properties with
 * JsonProperty keep fixed JSON names, and NullValueHandling.Ignore leaves their nulls out of
 * written JSON.
 */
using Newtonsoft.Json;
using Callebex.Shared.Model.API.Mov.MovInf.V1;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovDadosCompletoDto
{
    public string? IdNFe { get; set; }
    public string OperadorNome { get; set; }
    public string TerminalChave { get; set; }
    public int TerminalNumero { get; set; }
    public DateTime DhCompetencia { get; set; }
    public string Origem { get; set; }
    public bool IndVenda { get; set; }
    public bool IndFinanceiro { get; set; }
    public bool IndEstoque { get; set; }

    /// <summary>
    /// Status and the other enums below carry EnumValidator for their own enum types, so both
    /// request and response types inherit these checks.
    /// </summary>
    [EnumValidator(typeof(TipoStatusMovEnum))]
    public TipoStatusMovEnum Status { get; set; }
    public Guid? DepositoId { get; set; }
    public Guid? DestinatarioId { get; set; }
    public Guid? RegimeTributarioId { get; set; }

    /// <summary>
    /// The three cancellation fields are left out of JSON while null; under DisallowNull they may
    /// be absent, but a value that is present must not be null.
    /// </summary>
    [JsonProperty("motivoCancelamento", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public string? MotivoCancelamento { get; set; }

    [JsonProperty("sessaoCancelamentoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid? SessaoCancelamentoId { get; set; }

    [JsonProperty("dhCancelamento", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public DateTime? DhCancelamento { get; set; }
    public bool ForcarContingencia { get; set; }

    [EnumValidator(typeof(IndOperacaoEnum))]
    public IndOperacaoEnum IndOperacao { get; set; }

    [EnumValidator(typeof(OrigemEmissaoEnum))]
    public OrigemEmissaoEnum OrigemEmissao { get; set; }
    public DateTime? DhRecebimento { get; set; }
    /// <summary>
    /// InfMov is typed as MovInfResponse from the MovInf model, and requests inherit it unchanged
    /// as well.
    /// </summary>
    public MovInfResponse? InfMov { get; set; }
    public List<MovDadosAuditDto> Audits { get; set; }

    /// <summary>
    /// QtdEstoqueAtual is a non-nullable decimal, so Ignore never drops it: a stock of zero is
    /// still written as 0.
    /// </summary>
    [JsonProperty("qtdEstoqueAtual", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public decimal QtdEstoqueAtual { get; set; }
    public bool DocumentoNaNota { get; set; }
    public Guid? InventarioId { get; set; }
}
