/*
 * Row shape for a per-Produto dashboard result, holding company fields, Produto with its Variacao,
 * VCusto, VVenda, counts and a status.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class ProdutoDashboardResponse
{
  public Guid ContratoId { get; set; }
  public Guid EmpresaId { get; set; }
  public string Empresa { get; set; }
  public string Documento { get; set; }
  public string Data { get; set; }
  public int Hora { get; set; }
  public string Produto { get; set; }
  public string Variacao { get; set; }
  public decimal VCusto { get; set; }
  public decimal VVenda { get; set; }
  public int QItens { get; set; }
  /// <summary>
  /// QCom is decimal here while QItens is an int.
  /// </summary>
  public decimal QCom { get; set; }
  public TipoStatusMovEnum Status { get; set; }
}

public class ProdutoSessaoDashboardResponse : ProdutoDashboardResponse
{
  public Guid? SessaoId { get; set; }
}
