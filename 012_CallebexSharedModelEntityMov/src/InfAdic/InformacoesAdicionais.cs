/*
 * Additional information group with the infAdFisco and infCpl text fields.
 */
namespace Callebex.Shared.Model.Entity.Mov.InfAdic;

public class InformacoesAdicionais
{
    public string infAdFisco { get; set; }
    public string infCpl { get; set; }
}
