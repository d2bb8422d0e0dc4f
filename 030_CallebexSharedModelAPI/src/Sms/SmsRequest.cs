/*
 * Describes an SMS to send: destination phone, message text, and a SmsRequestAnexo holding an
 * attachment's file name, extension and content as strings.
 */
namespace Callebex.Shared.Model.API.Sms
{
    public class SmsRequest
    {
        public string TelefoneDestinatario { get; set; }
        public string Mensagem { get; set; }
        public SmsRequestAnexo DadosAnexo { get; set; }
    }

    public class SmsRequestAnexo
    {
        public string NomeArquivo { get; set; }
        public string Anexo { get; set; }
        public string Extensao { get; set; }
    }
}
