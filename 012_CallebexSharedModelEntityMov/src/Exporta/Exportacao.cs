/*
 * Export data: the departure state as UFEnum and two location texts.
 */
using Callebex.Shared.Base;

namespace Callebex.Shared.Model.Entity.Mov.Exporta;

public class Exportacao
{
    public UFEnum UFSaidaPais { get; set; }

    public string xLocExporta { get; set; }

    public string xLocDespacho { get; set; }
}
