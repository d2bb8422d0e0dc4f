/*
 * Five communication log kinds, implicitly numbered 0 (Autorizacao) through 4 (Consulta).
 */
namespace Callebex.Shared.Model.Entity.Mov.Mov
{
    public enum TipoLogComunicacao
    {
        Autorizacao,
        Cancelamento,
        CartaCorrecao,
        Inutilizacao,
        Consulta
    }
}
