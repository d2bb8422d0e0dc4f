/*
 * Separates cost rates, stored as 0, from sale rates, stored as 1.
 */
namespace Callebex.Licenciamento.Models.Models.Enums
{
    public enum PessoaTaxaEnum
    {
        Custo = 0,
        Venda = 1
    }
}
