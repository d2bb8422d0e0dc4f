/*
 * Plain customer data for an order; each property fills a matching [cliente.*] placeholder when
 * orders are rendered to print text.
 */
namespace Callebex.Shared.ImpressaoSetor
{
    public class Cliente
    {
        public string Nome { get; set; }
        public string Documento { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Referencia { get; set; }
        public string CEP { get; set; }
    }

}
