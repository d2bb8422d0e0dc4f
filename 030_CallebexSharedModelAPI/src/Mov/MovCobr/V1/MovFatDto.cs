/*
 * Invoice summary with an optional number and optional original, discount and net amounts.
 */
namespace Callebex.Shared.Model.API.Mov.MovCobr.V1
{
    public class MovFatDto
    {
        public string? NFat { get; set; }
        public decimal? VOrig { get; set; }
        public decimal? VDesc { get; set; }
        public decimal? VLiq { get; set; }
    }
}
