/*
 * Communication kinds numbered explicitly from 0 to 5; Autenticacao is 0, so it is also the
 * default value.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum ComunicacaoEnum
    {
        Autenticacao = 0,
        Transacao = 1,
        Consulta = 2,
        Split = 3,
        Webhook = 4,
        RegistrarEc = 5,
    }
}
