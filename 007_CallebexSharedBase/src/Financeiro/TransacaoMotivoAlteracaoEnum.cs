/*
 * Change reasons numbered implicitly from Insercao 0 to Historico 5; inserting a member renumbers
 * the ones after it.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum TransacaoMotivoAlteracaoEnum
    {
        Insercao,
        AlteracaoBasica,
        Split,
        Conciliacao,
        Estorno,
        Historico
    }
}
