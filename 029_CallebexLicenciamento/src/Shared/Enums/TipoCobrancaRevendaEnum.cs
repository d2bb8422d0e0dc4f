/*
 * Selects who is charged: the end client, the reseller, or the reseller that also pays the taxes.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoCobrancaRevendaEnum : int
{
    [Description("Cliente Final")]
    ClienteFinal=0,

    [Description("Revenda")]
    Revenda = 1,

    [Description("Revenda Paga Tributos")]
    RevendaPagas=2
}
