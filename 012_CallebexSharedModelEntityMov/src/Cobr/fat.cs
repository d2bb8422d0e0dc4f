/*
 * Invoice summary with number and optional original, discount and net amounts.
 */
namespace Callebex.Shared.Model.Entity.Mov.Cobr;

public class fat
{
    public string nFat { get; set; }
    public decimal? vOrig { get; set; }

    public decimal? vDesc { get; set; }

    public decimal? vLiq { get; set; }
}
