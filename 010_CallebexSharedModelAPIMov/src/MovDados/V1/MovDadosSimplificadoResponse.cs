/*
 * A summary row of one movement. It holds ids, caixa number, series, IdNFe, status, model, number,
 * environment and dates. It nests a short emitter, an optional Dest, the totals and the payments
 * from the MovEmit, MovDest, MovTotal and MovPag models.
 */
using Callebex.Shared.Model.API.Mov.MovDest.V1;
using Callebex.Shared.Model.API.Mov.MovEmit.V1;
using Callebex.Shared.Model.API.Mov.MovPag.V1;
using Callebex.Shared.Model.API.Mov.MovTotal.V1;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovDadosSimplificadoResponse
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid? SessaoId { get; set; }
    public int NumCaixa { get; set; }
    public int Serie { get; set; }
    public string IdNFe { get; set; }
    public TipoStatusMovEnum Status { get; set; }
    public ModEnum Mod { get; set; }
    public long NNf { get; set; }
    /// <summary>
    /// Nnf is a read-only alias that returns NNf, so both names carry the same number in output and
    /// only NNf can be set.
    /// </summary>
    public long Nnf => NNf;
    public TipoAmbEnum TpAmb { get; set; }
    public DateTime? DhSaiEnt { get; set; }
    public DateTime DhEmi { get; set; }
    public MovEmitResumidoResponse Emit { get; set; }
    /// <summary>
    /// Dest is the only nested part declared nullable; Emit, Total and Pags are not.
    /// </summary>
    public MovDestResponse? Dest { get; set; }
    public MovTotalResponse Total { get; set; }
    public ICollection<MovPagResponse> Pags { get; set; }
}
