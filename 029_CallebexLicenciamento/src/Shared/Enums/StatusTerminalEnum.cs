/*
 * Gives the terminal states: available, active, blocked for non-payment and deactivated by the
 * client. Each state has a Portuguese Description label.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum StatusTerminalEnum : int
{
    [Description("Disponível")]
    Disponivel = 0,

    [Description("Ativo")]
    Ativo = 1,

    [Description("Bloqueado por falta de pagamento")]
    Bloqueado = 2,

    [Description("Desativado pelo cliente")]
    Desativado = 3
}
