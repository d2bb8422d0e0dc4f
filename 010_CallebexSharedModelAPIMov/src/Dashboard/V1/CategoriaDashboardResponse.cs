/*
 * Row shape for a per-Categoria dashboard result, holding contract and company ids, Data as a
 * string with an integer Hora, VCusto, VVenda, counts and a status.
 */
namespace Callebex.Shared.Model.API.Mov.Dashboard.V1;

public class CategoriaDashboardResponse
{
  public Guid ContratoId { get; set; }
  public Guid EmpresaId { get; set; }
  public string Empresa { get; set; }
  public string Documento { get; set; }
  public string Data { get; set; }
  public int Hora { get; set; }
  public string Categoria { get; set; }
  public decimal VCusto { get; set; }
  public decimal VVenda { get; set; }
  public int QItens { get; set; }
  public decimal QCom { get; set; }
  public TipoStatusMovEnum Status { get; set; }
}

/// <summary>
/// Same row plus a nullable SessaoId, so rows without a session still fit.
/// </summary>
public class CategoriaSessaoDashboardResponse : CategoriaDashboardResponse
{
  public Guid? SessaoId { get; set; }
}
