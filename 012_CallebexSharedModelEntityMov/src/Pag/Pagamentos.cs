/*
 * Payment group: detPag entries written as repeated siblings, plus an optional change amount
 * vTroco.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Callebex.Shared.Model.Entity.Mov.Pag;

public class Pagamentos
{
    [XmlElement("detPag")]
    public List<detPag> detPag { get; set; }

    public decimal? vTroco { get; set; }
}
