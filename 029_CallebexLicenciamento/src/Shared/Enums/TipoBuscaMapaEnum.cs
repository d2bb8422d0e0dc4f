/*
 * Chooses whether a map search looks for clients (0) or resellers (1).
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoBuscaMapaEnum : int
{
    [Description("Cliente")]
    Cliente = 0,

    [Description("Revenda")]
    Revenda = 1,
}
