/*
 * Holds an acquirer's CNPJ and name, both supplied through its only constructor.
 */
namespace Callebex.Shared.Model.API.Master.Finalizadora.V1;

public class AdquirenteDto
{
    public AdquirenteDto(string cnpj, string nome)
    {
        CNPJ = cnpj;
        Nome = nome;
    }

    public string CNPJ { get; set; } = null!;
    public string Nome { get; set; } = null!;
}
