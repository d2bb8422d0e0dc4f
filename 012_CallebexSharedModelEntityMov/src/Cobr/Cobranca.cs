/*
 * Billing group pairing one fat summary with dup entries written as repeated dup elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Callebex.Shared.Model.Entity.Mov.Cobr;

public class Cobranca
{
    public fat fat { get; set; }

    [XmlElement("dup")]
    public List<dup> dup { get; set; }
}
