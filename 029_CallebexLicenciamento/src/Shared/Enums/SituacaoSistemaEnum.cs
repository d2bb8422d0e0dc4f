/*
 * System states Ativo, Bloqueado and Desativado, numbered 0 to 2.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum SituacaoSistemaEnum
    {
        Ativo = 0,
        Bloqueado = 1,
        Desativado = 2
    }
}
