/*
 * Pairs a required pDevol decimal with an IPIDevolvido object whose single amount is vIPIDevol;
 * the IPI reference stays null until it is assigned.
 */
namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    public class impostoDevol
    {
        public decimal pDevol { get; set; }
        public IPIDevolvido IPI { get; set; }
    }

    public class IPIDevolvido
    {
        public decimal vIPIDevol { get; set; }
    }
}
