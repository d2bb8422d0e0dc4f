/*
 * Lists operation states with explicit values 0 to 7, so reordering the members never changes
 * their numbers; PENDENTE is the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Enums.Operacao
{
    public enum OperacaoStatusEnum
    {
        PENDENTE = 0,
        CADASTRADA = 1,
        PREAUTORIZADA = 2,
        PREREJEITADA = 3,
        AUTORIZADA = 4,
        FINALIZADA = 5,
        REJEITADA = 6,
        CANCELADA = 7
    }
}
