using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    /// <summary>
    /// Values are implicit from 0, so inserting a member above another shifts every later stored
    /// value.
    /// </summary>
    public enum StatusEstornoEnum
    {
        Pendente,
        ProcessandoAutorizacao,
        Autorizada,
        Rejeitada,
        ErroInterno,
    }

    public enum StatusTransacaoEnum
       {
        SemRemessa,
        Pendente,
        Aceita,
        Autorizada,
        Rejeitada,
        Expirada,
        ProcessandoEstorno,
        Estornada,
        Abortada,
        Todos = 9,
        ErroInterno = 99
    }

    /// <summary>
    /// Values are implicit from 0 in declaration order, so order must be kept.
    /// </summary>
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
}
