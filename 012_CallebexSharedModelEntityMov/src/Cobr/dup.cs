/*
 * One installment with number, optional due date and amount; PagId stays out of the XML.
 */
using System;
using System.Xml.Serialization;

namespace Callebex.Shared.Model.Entity.Mov.Cobr;

public class dup
{
    [XmlIgnore]
    public Guid PagId { get; set; }

    public string nDup { get; set; }

    public DateTime? dVenc { get; set; }

    public decimal vDup { get; set; }
}
