/*
 * Row shape for a dashboard result on Entrada records. It pairs company and document fields with
 * the ModEnum, IndOperacao, OrigemEmissao and TpOp enums, integer counts, decimal values and a
 * status.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class EntradaDashboardResponse
{
  public Guid ContratoId { get; set; }
  public Guid EmpresaId { get; set; }
  public string Empresa { get; set; }
  public string Documento { get; set; }
  public string Data { get; set; }
  public int Hora { get; set; }
  public ModEnum Mod { get; set; }
  public IndOperacaoEnum IndOperacao { get; set; }
  public OrigemEmissaoEnum OrigemEmissao { get; set; }
  public TipoNFEnum TpOp { get; set; }
  public int QParceiros { get; set; }
  public int QEntradas { get; set; }
  public int QItens { get; set; }
  /// <summary>
  /// QCom is an int here, while the Categoria and Produto rows declare it decimal.
  /// </summary>
  public int QCom { get; set; }
  public decimal VCusto { get; set; }
  public decimal VEntrada { get; set; }
  public TipoStatusMovEnum Status { get; set; }
}

public class EntradaSessaoDashboardResponse : EntradaDashboardResponse
{
  public Guid? SessaoId { get; set; }
}
