/*
 * Defines payment read models. MovPagResponse describes one payment with its TEF-related fields
 * and a nested CardDto. GetMovPagsResponse groups DetPagResponse entries under an IdeId with an
 * optional VTroco, and each entry holds its own CardDto list. DetPagDto carries only Id and
 * IndPag, with pinned JSON names.
 */
using Newtonsoft.Json;
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovPag.V1;

public class MovPagResponse
{
    public Guid Id { get; set; }
    public Guid PagamentoId { get; set; }
    public decimal VTroco { get; set; }
    public TipoTrocoEnum? TpTroco { get; set; }
    /// <summary>
    /// TpTransacao starts as NaoConfirmado, while Status has no initializer and defaults to its
    /// enum's zero value. Unlike the other enums here, TpTroco has no EnumValidator.
    /// </summary>
    [EnumValidator(typeof(TipoStatusPagamentoEnum))]
    public TipoStatusPagamentoEnum Status { get; set; }  
    [EnumValidator(typeof(PagEnum))]
    public PagEnum TPag { get; set; }
    [EnumValidator(typeof(TipoTransacaoEnum))]
    public TipoTransacaoEnum TpTransacao { get; set; } = TipoTransacaoEnum.NaoConfirmado;
    public decimal VPag { get; set; }
    /// <summary>
    /// String members start empty rather than null, so unset text serializes as "" and callers can
    /// test Length without a null check.
    /// </summary>
    public string Descricao { get; set; } = string.Empty;
    public bool Cancelado { get; set; }
    public string Cnpj { get; set; } = string.Empty;
    public string Mensagem { get; set; } = string.Empty;
    public string ViaConsumidor { get; set; } = string.Empty;
    public string ViaEstabelecimento { get; set; } = string.Empty;
    public string CAut { get; set; } = string.Empty;
    public string Nsu { get; set; } = string.Empty;
    public string NroCartao { get; set; } = string.Empty;
    public string NomeCartao { get; set; } = string.Empty;
    public string Bandeira { get; set; } = string.Empty;
    public Guid? FaturaTefId { get; set; }
    [EnumValidator(typeof(TipoComandoTefEnum))]
    public TipoComandoTefEnum? TpComunicacao { get; set; }
    public string TefId { get; set; } = string.Empty;
    public DateTime? DataRetorno { get; set; }
    public string CodControle { get; set; } = string.Empty;
    public string Rede { get; set; } = string.Empty;
    public string Financiamento { get; set; } = string.Empty;
    public int? NumeroTef { get; set; }
    public int? TpConfirmacao { get; set; }
    public string ArqRetorno { get; set; } = string.Empty;
    public int? QtdeParcela { get; set; }
    /// <summary>
    /// Card is created on construction, so an instance has a CardDto unless one is later replaced
    /// with null.
    /// </summary>
    public CardDto Card { get; set; } = new CardDto();
}

public class CardDto
{
    public Guid Id { get; set; }
    public Guid DetPagId { get; set; }
    [EnumValidator(typeof(TipoIntegraEnum))]
    public TipoIntegraEnum TpIntegra { get; set; }
    public string? Cnpj { get; set; }
    [EnumValidator(typeof(BandEnum))]
    public BandEnum? TBand { get; set; }
    public string? CAut { get; set; }
}

/// <summary>
/// Guid and PagEnum cannot hold null, so both keys are always written, and a JSON null for either
/// one fails deserialization.
/// </summary>
public class DetPagDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }
    [JsonProperty("indPag", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [EnumValidator(typeof(PagEnum))]
    public PagEnum IndPag { get; set; }
}

public class DetPagResponse
{
    public Guid Id { get; set; }
    /// <summary>
    /// IndPag is an int? here but a PagEnum in DetPagDto, so mapping between them needs a cast.
    /// TPag defaults to PagEnum.Dinheiro and Cards starts empty.
    /// </summary>
    public int? IndPag { get; set; }
    public PagEnum TPag { get; set; } = PagEnum.Dinheiro;
    public decimal VPag { get; set; }
    public ICollection<CardDto> Cards { get; set; } = new List<CardDto>();
}

public class GetMovPagsResponse
{
    public Guid IdeId { get; set; }
    public decimal? VTroco { get; set; }
    public ICollection<DetPagResponse> DetPags { get; set; } = new List<DetPagResponse>();
}
