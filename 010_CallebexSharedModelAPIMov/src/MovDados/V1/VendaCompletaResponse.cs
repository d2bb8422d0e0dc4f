/*
 * Full read model of one Venda. It joins header fields (Mod, TpEmis, Status, IdNFe, DhEmi, Serie,
 * number, TpAmb, extra info) with the emitter, items, payments, recipient, totals and a list of
 * MovStatus entries.
 */
using Callebex.Shared.Model.API.Mov.MovDest.V1;
using Callebex.Shared.Model.API.Mov.MovEmit.V1;
using Callebex.Shared.Model.API.Mov.MovPag.V1;
using Callebex.Shared.Model.API.Mov.MovProd.V1;
using Callebex.Shared.Model.API.Mov.MovTotal.V1;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class VendaCompletaResponse
{
  public ModEnum Mod { get; set; }
  public TipoEmisEnum TpEmis { get; set; }
  public TipoStatusMovEnum Status { get; set; }
  public string IdNFe { get; set; }
  public DateTime DhEmi { get; set; }
  public int Serie { get; set; }
  public long NNf { get; set; }
  /// <summary>
  /// Read-only alias returning NNf, so the number reads under either name and changes only through
  /// NNf.
  /// </summary>
  public long Nnf => NNf;
  public TipoAmbEnum TpAmb { get; set; }
  public string InfCpl { get; set; }
  public string InfAdFisco { get; set; }
  public MovEmitResponse Emit { get; set; }
  public ICollection<MovProdResponse> Prods { get; set; }
  public ICollection<MovPagResponse> Pags { get; set; }
  public MovDestResponse Dest { get; set; }
  public MovTotalResponse IcmsTot { get; set; }
  public ICollection<MovStatusResponse> MovStatus { get; set; }
}
