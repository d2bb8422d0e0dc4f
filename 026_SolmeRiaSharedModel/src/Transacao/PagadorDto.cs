/*
 * Payer data: name, CPF/CNPJ document, email, phone and a nested address.
 */
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.Transacao;

public class PagadorDto
{
    public string Nome { get; set; }
    [CpfCnpj]
    public string Documento { get; set; }
    public string Email { get; set; }
    public string Telefone { get; set; }
    public EnderecoDto Endereco { get; set; }
}
