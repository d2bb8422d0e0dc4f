/*
 * Holds one transmission result: TransmissaoId, DigVal, MsgSefaz, CodSefaz, NProt, a file URL,
 * DhRegistro and the UrlWs, QR code and key-lookup URLs. MovDadosCompletoResponse reuses this
 * shape for each of its fiscal event slots.
 */
namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class DadosTransmissaoResponse
{
    public Guid TransmissaoId { get; set; }
    public string DigVal { get; set; }
    public string? MsgSefaz { get; set; }
    public int CodSefaz { get; set; }
    public string? NProt { get; set; }
    public string? UrlArquivo { get; set; }
    public DateTime? DhRegistro { get; set; }
    public string? UrlWs { get; set; }
    public string? UrlQRCode { get; set; }
    public string? UrlConsultaChave { get; set; }
}
