/*
 * Row shape for a payment-type dashboard result, with company fields, ModPagamento, TpTransacao,
 * VVenda and a status.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class PagamentoDashboardResponse
{
  public Guid ContratoId { get; set; }
  public Guid EmpresaId { get; set; }
  public string Empresa { get; set; }
  public string Documento { get; set; }
  public string Data { get; set; }
  public int Hora { get; set; }
  /// <summary>
  /// ModPagamento reuses ModEnum, the same type that Mod has elsewhere.
  /// </summary>
  public ModEnum ModPagamento { get; set; }
  public TipoTransacaoEnum TpTransacao { get; set; }
  public decimal VVenda { get; set; }
  public TipoStatusMovEnum Status { get; set; }
}

public class PagamentoSessaoDashboardResponse : PagamentoDashboardResponse
{
  public Guid? SessaoId { get; set; }
}
