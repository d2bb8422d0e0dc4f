namespace Callebex.Shared.Model.Entity.Mov.Ide.NFref
{
    /// <summary>
    /// A document referenced by the invoice (NFe NFref).
    /// </summary>
    public class NotasReferenciadas
    {
        public refNF refNF { get; set; }
    }
}
