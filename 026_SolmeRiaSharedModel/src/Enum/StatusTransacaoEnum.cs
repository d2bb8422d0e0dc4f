/*
 * Transaction states; the default value 0 is Pendente for a new DTO.
 */
using System;

namespace SolmeRia.Shared.Model.Enum;
public enum StatusTransacaoEnum
{
    Pendente,
    ProcessandoAutorizacao,
    Autorizada,
    Rejeitada,
    Expirada,
    ProcessandoEstorno,
    Estornada,
    ErroInterno
}
