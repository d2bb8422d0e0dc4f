/*
 * Selects how advertising is shown: not at all (the default), under a named brand, or as white
 * label.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoPropagandaEnum : int
{
    [Description("Não Exibir")]
    NaoExibir = 0,

    [Description("Zenlenex")]
    Zenlenex = 1,

    [Description("WhiteLabel")]
    WhiteLabel = 2
}
