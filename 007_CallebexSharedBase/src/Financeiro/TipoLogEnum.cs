/*
 * Log kinds with implicit values Exception 0, Comunicacao 1 and Trace 2.
 */
namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoLogEnum
    {
        Exception,
        Comunicacao,
        Trace
    }
}
