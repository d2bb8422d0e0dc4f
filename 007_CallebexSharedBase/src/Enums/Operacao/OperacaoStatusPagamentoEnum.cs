/*
 * Payment states with explicit values; an unset field defaults to PENDENTE (0).
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Enums.Operacao
{
    public enum OperacaoStatusPagamentoEnum
    {
        PENDENTE = 0,
        PAGO = 1,
        ERRO = 2,
        ESTORNADO = 3
    }
}
