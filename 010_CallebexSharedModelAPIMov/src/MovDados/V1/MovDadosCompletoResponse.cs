/*
 * Extends the shared full-movement body with the movement, contract, company, operator, session
 * and terminal ids. It also adds the MovStatus entries, StatusFiscal, and one
 * DadosTransmissaoResponse for each fiscal event.
 */
using Callebex.Shared.Model.API.Mov.MovInf.V1;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovDadosCompletoResponse : MovDadosCompletoDto
{
    public Guid? Id { get; set; }
    public Guid ContratoId { get; set; }
    public Guid EmpresaId { get; set; }
    public Guid OperadorId { get; set; }
    public Guid? SessaoId { get; set; }
    public Guid? TerminalId { get; set; }
    public ICollection<MovStatusResponse>? MovStatus { get; set; }
    public TipoStatusMovEnum StatusFiscal { get; set; }
    /// <summary>
    /// Autorizacao, Cancelamento, Inutilizacao, Denegacao and UltimoRetornoFiscal are each nullable
    /// and share the DadosTransmissaoResponse shape, which also carries its own UrlQRCode and
    /// UrlConsultaChave alongside the top-level ones.
    /// </summary>
    public DadosTransmissaoResponse? Autorizacao { get; set; }
    public DadosTransmissaoResponse? Cancelamento { get; set; }
    public DadosTransmissaoResponse? Inutilizacao { get; set; }
    public DadosTransmissaoResponse? Denegacao { get; set; }
    public DadosTransmissaoResponse? UltimoRetornoFiscal { get; set; }
    public string? UrlQRCode { get; set; }
    public string? UrlConsultaChave { get; set; }
}
