/*
 * Values start at 1, so the zero default matches neither member.
 */
namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoCarteiraEnum
    {
        CobrancaSimples = 1,
        CobrancaVinculada = 2,
    }
}
