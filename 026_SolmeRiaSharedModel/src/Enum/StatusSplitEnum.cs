/*
 * Split states; the default value 0 is Pendente, so an unset status reads as pending.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum StatusSplitEnum
{
    Pendente,
    Iniciado,
    Confirmado,
    ConciliadoAutorizacao,
    Cancelado,
    ConciliadoCancelamento,
    Inconsistente
}
