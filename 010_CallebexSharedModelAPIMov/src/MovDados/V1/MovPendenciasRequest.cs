/*
 * Paged filter set built on PaginacaoRequest. It takes an optional Id, a date range, three
 * optional bool flags (FiltrarCompetencia, FiltrarInsert, FiltrarAlteracao), and an optional
 * model, number range and series. It also takes a CpfCnpj-checked recipient document and a
 * recipient name.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovPendenciasRequest : PaginacaoRequest
{
    public Guid? Id { get; set; }
    /// <summary>
    /// DataInicial and DataFinal are non-nullable, so a bound that is left out arrives as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DataInicial { get; set; }
    public DateTime DataFinal { get; set; }
    public bool? FiltrarCompetencia { get; set; }
    public bool? FiltrarInsert { get; set; }
    public bool? FiltrarAlteracao { get; set; }
    public ModEnum? Mod { get; set; }
    public long? NnfInicial { get; set; }
    public long? NnfFinal { get; set; }
    public int? Serie { get; set; }

    [CpfCnpj]
    public string? DocumentoDestinatario { get; set; }
    public string? NomeDestinatario { get; set; }
}
