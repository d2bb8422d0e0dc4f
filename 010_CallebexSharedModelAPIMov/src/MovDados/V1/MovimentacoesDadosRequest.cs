/*
 * Paged filter for movement lists, and also the base of EntradaRequest. It filters on Id, IdNFe,
 * number, model, series, environment and status. It also covers a date window, a number range,
 * TpNFe, DestId, a CpfCnpj-checked DestDoc and EmpresaId. Mod, TpAmb and Status each carry an
 * EnumValidator for their own enum type.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class MovimentacoesDadosRequest : PaginacaoRequest
{
    public Guid? Id { get; set; }
    public string? IdNFe { get; set; }
    public int? NNF { get; set; }
    /// <summary>
    /// Nnf and NNf are read-only aliases of NNF, so NNF is the only settable number filter and all
    /// three read the same value.
    /// </summary>
    public int? Nnf => NNF;
    public int? NNf => NNF;

    [EnumValidator(typeof(ModEnum))]
    public ModEnum? Mod { get; set; }
    public int? Serie { get; set; }

    [EnumValidator(typeof(TipoAmbEnum))]
    public TipoAmbEnum? TpAmb { get; set; }

    [EnumValidator(typeof(TipoStatusMovEnum))]
    public TipoStatusMovEnum? Status { get; set; }
    /// <summary>
    /// FiltrarDataCompetencia defaults to true and FiltrarDataAlteracao to false, so a request that
    /// sets neither has only FiltrarDataCompetencia switched on.
    /// </summary>
    public bool FiltrarDataCompetencia { get; set; } = true;
    public bool FiltrarDataAlteracao { get; set; }
    public DateTime? DInicial { get; set; }
    public DateTime? DFinal { get; set; }
    public int? NnfInicial { get; set; }
    public int? NnfFinal { get; set; }
    public TipoNFEnum? TpNFe { get; set; }
    public Guid? DestId { get; set; }

    [CpfCnpj]
    public string? DestDoc { get; set; }
    public Guid? EmpresaId { get; set; }
}
