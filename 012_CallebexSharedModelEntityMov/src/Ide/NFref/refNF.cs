/*
 * Holds six fields of a referenced note; with no XML attributes, serialized names match the
 * property names as written.
 */
namespace Callebex.Shared.Model.Entity.Mov.Ide.NFref
{
    public class refNF
    {
        public cUFEnum cUF { get; set; }
        public string AAMM { get; set; }
        public string CNPJ { get; set; }
        public refModEnum mod { get; set; }
        public int serie { get; set; }
        public int nNF { get; set; }
    }
}
