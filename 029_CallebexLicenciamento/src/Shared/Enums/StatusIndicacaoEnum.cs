/*
 * Referral states in order, from Disponivel at 0 to Finalizado at 3.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum StatusIndicacaoEnum
    {
        Disponivel = 0,
        EmNegociacao = 1,
        Validacao = 2,
        Finalizado = 3
    }
}
