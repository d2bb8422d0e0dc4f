/*
 * NaoAceito is 0, so an unset value reads as not accepted.
 */
namespace Callebex.Shared.Base.Financeiro
{
    public enum TipoAceiteEnum
    {
        NaoAceito = 0,
        Aceito = 1,
    }
}
