/*
 * Names the kinds of invoice: client, reseller or license. Each kind has a display label.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoFaturaEnum : int
{
    [Description("Cliente")]
    Cliente = 0,

    [Description("Revenda")]
    Revenda = 1,

    [Description("Licença")]
    Licenca = 2
}
