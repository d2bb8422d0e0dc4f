/*
 * Sector processing modes; SemProcesso is 2, so the zero default is Impressor.
 */
namespace Callebex.Shared.Base.Enums.Setores
{
    public enum TipoProcessoSetorEnum
    {
        Impressor = 0,
        KDS = 1,
        SemProcesso = 2,
    }
}
