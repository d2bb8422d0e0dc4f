/*
 * Repeats the V1 payment-detail shapes in the V2 namespace. GetMovPagsResponse groups
 * DetPagResponse entries that each hold CardDto items, and DetPagDto pins its JSON keys. These are
 * distinct types from their V1 namesakes, so a value of one cannot be assigned to the other
 * without mapping.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovPag.V2;

public class GetMovPagsResponse
{
    public Guid IdeId { get; set; }
    public decimal? VTroco { get; set; }
    public ICollection<DetPagResponse> DetPags { get; set; } = new List<DetPagResponse>();
}

public class DetPagResponse
{
    public Guid Id { get; set; }
    public int? IndPag { get; set; }
    /// <summary>
    /// TPag defaults to PagEnum.Dinheiro, and Cards and DetPags start empty, so no collection is
    /// null on a new instance.
    /// </summary>
    public PagEnum TPag { get; set; } = PagEnum.Dinheiro;
    public decimal VPag { get; set; }
    public ICollection<CardDto> Cards { get; set; } = new List<CardDto>();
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

public class DetPagDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }
    [JsonProperty("indPag", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    [EnumValidator(typeof(PagEnum))]
    public PagEnum IndPag { get; set; }
}
