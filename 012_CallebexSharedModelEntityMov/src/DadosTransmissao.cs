/*
 * Result of one fiscal exchange: transmission id, DigVal, returned message and code, protocol
 * number, file URL, registration time, service URL, and QR code and key lookup URLs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.Entity.Mov;

public class DadosTransmissao
{
    public Guid TransmissaoId { get; set; }
    public string DigVal { get; set; }
    public string MsgSefaz { get; set; }
    public int CodSefaz { get; set; }
    public string NProt { get; set; }
    public string UrlArquivo { get; set; }
    public DateTime? DhRegistro { get; set; }
    public string UrlWs { get; set; }
    public string UrlQRCode { get; set; }
    public string UrlConsultaChave { get; set; }
}
