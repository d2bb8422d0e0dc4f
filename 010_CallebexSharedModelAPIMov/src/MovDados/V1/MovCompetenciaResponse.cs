/*
 * A flat row for one movement, listed by competence date. It carries the ids, numbering (IdNFe,
 * NNF, Serie, Mod), environment, status, fiscal status, origin and type, and the emission date. It
 * also holds emitter and Dest text, item and value totals, a payment string, and the session,
 * caixa and operator ids.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class MovCompetenciaResponse
{
    public Guid Id { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public DateTime DhCompetencia { get; set; }
    public string IdNFe { get; set; }
    public long NNF { get; set; }
    public int Serie { get; set; }
    public ModEnum Mod { get; set; }
    public TipoAmbEnum TpAmb { get; set; }
    public TipoStatusMovEnum Status { get; set; }
    /// <summary>
    /// Status and StatusFiscal share TipoStatusMovEnum but are separate fields, so one row can
    /// carry a different value in each.
    /// </summary>
    public TipoStatusMovEnum StatusFiscal { get; set; }
    public OrigemEmissaoEnum OrigemEmissao { get; set; }
    public TipoNFEnum TpNFe { get; set; }
    public DateTime DhEmi { get; set; }
    /// <summary>
    /// The emitter text fields are nullable, while DestDoc and DestNome are not.
    /// </summary>
    public string? EmitDoc { get; set; }
    public string? EmitNome { get; set; }
    public string? EmitEndereco { get; set; }
    public Guid? DestId { get; set; }
    public string DestDoc { get; set; }
    public string DestNome { get; set; }
    public string? DestEndereco { get; set; }
    public decimal TotalQtItens { get; set; }
    public decimal TotalQtCom { get; set; }
    public decimal TotalVProd { get; set; }
    public decimal TotalVNf { get; set; }
    /// <summary>
    /// Pagamento is a single string here, unlike the Pags collection in
    /// MovDadosSimplificadoResponse.
    /// </summary>
    public string Pagamento { get; set; }
    public Guid? SessaoId { get; set; }
    public Guid? CaixaId { get; set; }
    public Guid? OperadorId { get; set; }
    /// <summary>
    /// NumCaixa is nullable here but a plain int in MovDadosSimplificadoResponse.
    /// </summary>
    public int? NumCaixa { get; set; }
    public DateTime DhUltimaAlteracao { get; set; }
    public string? MsgSefaz { get; set; }
}
