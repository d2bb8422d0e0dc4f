/*
 * Explicit, non-contiguous codes, so stored ints must match them exactly, and 0 has no member.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum BancosEnum
    {
        BB = 1,
        Bradesco = 237,
        Itau = 341,
        Safra = 422
    }
}
