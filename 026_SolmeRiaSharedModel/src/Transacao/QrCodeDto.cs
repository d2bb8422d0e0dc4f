/*
 * QR code output: image URL, copy-paste text and a Pix flag.
 */
namespace SolmeRia.Shared.Model.Transacao;

public class QrCodeDto
{
    public string Url { get; set; }
    public string CopiaCola { get; set; }
    public bool Pix { get; set; }
}
