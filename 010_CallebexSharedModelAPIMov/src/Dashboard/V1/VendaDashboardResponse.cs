/*
 * Row shape for a dashboard result on Venda records. It holds company fields, Mod, integer counts
 * of clients, sales, items and QCom, VCusto, VVenda and a status.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class VendaDashboardResponse
{
  public Guid ContratoId { get; set; }
  public Guid EmpresaId { get; set; }
  public string Empresa { get; set; }
  public string Documento { get; set; }
  public string Data { get; set; }
  public int Hora { get; set; }
  public ModEnum Mod { get; set; }
  public int QClientes { get; set; }
  public int QVendas { get; set; }
  public int QItens { get; set; }
  /// <summary>
  /// QCom is an int here, as in the Entrada row.
  /// </summary>
  public int QCom { get; set; }
  public decimal VCusto { get; set; }
  public decimal VVenda { get; set; }
  public TipoStatusMovEnum Status { get; set; }
}

public class VendaSessaoDashboardResponse : VendaDashboardResponse
{
  public Guid? SessaoId { get; set; }
}
