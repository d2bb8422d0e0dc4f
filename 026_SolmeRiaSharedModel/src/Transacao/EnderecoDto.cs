/*
 * Payer address: postal code, street, number, complement, reference, district, the CMun and XMun
 * municipality fields, and a UFEnum state.
 */
using SolmeRia.Shared.Model.Enum;

namespace SolmeRia.Shared.Model.Transacao;

public class EnderecoDto
{
    public string Cep { get; set; }
    public string Logradouro { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Referencia { get; set; }
    public string Bairro { get; set; }
    public string CMun { get; set; }
    public string XMun { get; set; }
    public UFEnum Uf { get; set; }
}
