/*
 * Explicit values 0 to 4 keep each status's stored number fixed even if the members are reordered.
 */
namespace Callebex.Shared.Model.Entity.Mov
{
    public enum TipoStatusTransmissaoEnum
    {
        Pendente = 0,
        Rejeitado = 1,
        Autorizado = 2,
        Cancelado = 3,
        ContingenciaApi = 4
    };
}
