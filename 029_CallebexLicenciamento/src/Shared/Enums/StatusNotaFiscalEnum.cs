/*
 * Names four invoice states: pending, authorized, cancelled and pending cancellation. Each state
 * has a display label in its Description attribute.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum StatusNotaFiscalEnum : int
{
    [Description("Pendente")]
    Pendente = 0,

    [Description("Autorizada")]
    Autorizada = 1,

    [Description("Cancelada")]
    Cancelada = 2,

    [Description("Cancelamento Pendente")]
    CancelamentoPendente = 3
}
