/*
 * Terminal kinds: PDV is 0 and POS is 1.
 */
using System;

namespace SolmeRia.Shared.Model.Enum;
public enum TerminalEnum
{
    PDV,
    POS
}
