/*
 * Payment models Credito, Boleto and Debito, stored as 0, 1 and 2.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum ModeloPagamentoEnum
    {
        Credito = 0,
        Boleto = 1,
        Debito = 2
    }
}
