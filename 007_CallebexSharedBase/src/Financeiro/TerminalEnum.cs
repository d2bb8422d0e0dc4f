/*
 * Terminal kinds with implicit values PDV 0 and POS 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum TerminalEnum
    {
        PDV,

        POS
    }
}
