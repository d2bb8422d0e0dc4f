/*
 * Refund states: pending, processing, authorized, rejected or internal error.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum StatusEstornoEnum
{
    Pendente,
    ProcessandoAutorizacao,
    Autorizada,
    Rejeitada,
    ErroInterno
}
