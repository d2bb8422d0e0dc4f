/*
 * Sets how a module is controlled: not at all (the default), per terminal, or per branch.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoControleModuloEnum : int
{
    [Description("Não Controla")]
    NaoControla = 0,
    
    [Description("Terminal")]
    Terminal = 1,

    [Description("Filial")]
    Filial = 2
}
