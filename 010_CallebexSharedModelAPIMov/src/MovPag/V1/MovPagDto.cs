/*
 * MovPagDto is a flat payment record in which nearly every member is nullable, so omitted fields
 * stay null rather than taking defaults. Only Id, Status, PagamentoId and VPag are value types;
 * when not supplied they read as an empty Guid, the enum's zero member or 0, and Concluido has
 * three states.
 */
using Callebex.Shared.Base.Enums;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovPag.V1;

public class MovPagDto
{
    public Guid Id { get; set; }
    [EnumValidator(typeof(TipoStatusPagamentoEnum))]
    public TipoStatusPagamentoEnum Status { get; set; }
    [EnumValidator(typeof(TipoTransacaoSolicitadoEnum))]
    public TipoTransacaoSolicitadoEnum? TpSolicitado { get; set; }
    public Guid PagamentoId { get; set; }
    public decimal VPag { get; set; }
    public decimal? VTroco { get; set; }
    public TipoTrocoEnum? TpTroco { get; set; }
    public string? CAut { get; set; }
    public string? Cnpj { get; set; }
    public bool? Concluido { get; set; }
    public string? Nsu { get; set; }
    public string? Mensagem { get; set; }
    public string? ViaConsumidor { get; set; }
    public string? ViaEstabelecimento { get; set; }
    public string? NroCartao { get; set; }
    public string? NomeCartao { get; set; }
    public string? Bandeira { get; set; }
    public string? TefId { get; set; }
    public int? QtdeParcela { get; set; }
}
