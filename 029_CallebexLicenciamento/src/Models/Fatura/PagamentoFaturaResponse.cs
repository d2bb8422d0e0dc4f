/*
 * Returns the payment data for one invoice: payment URL, NossoNumero, typeable line, barcode, PIX
 * key and copy-and-paste code, and an optional PIX expiry time.
 */
using System;

namespace Callebex.Licenciamento.Models.Fatura
{
    public class PagamentoFaturaResponse
    {
        public string Url { get; set; }
        public int NossoNumero { get; set; }
        public string LinhaDigitavel { get; set; }
        public string CodigoDeBarras { get; set; }
        public string PixChave { get; set; }
        public string PixCopiaCola { get; set; }
        public DateTime? DhExpiracaoPix { get; set; }
        public PagamentoFaturaResponse()
        {

        }
    }
}
