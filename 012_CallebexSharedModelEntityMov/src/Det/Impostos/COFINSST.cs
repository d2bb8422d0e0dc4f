/*
 * Adds five nullable decimal amounts to COFINSBase, so each one can stay unset (null) instead of
 * defaulting to zero.
 */
namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    public class COFINSST : COFINSBase
    {
        public decimal? vBC { get; set; }
        public decimal? pCOFINS { get; set; }
        public decimal? qBCProd { get; set; }
        public decimal? vAliqProd { get; set; }
        public decimal? vCOFINS { get; set; }
    }
}
