/*
 * Card details of a payment. Id and Bandeira stay out of the XML, and tBandSpecified lets tBand be
 * written only when it has a value.
 */
using System;
using System.Xml.Serialization;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.Entity.Mov.Pag;

public class card
{
    [XmlIgnore]
    public Guid Id { get; set; }

    public TipoIntegraEnum? tpIntegra { get; set; }

    public string CNPJ { get; set; }

    public BandEnum? tBand { get; set; }

    [XmlIgnore]
    public bool tBandSpecified => tBand != null;

    [XmlIgnore]
    public string Bandeira { get; set; }

    public string cAut { get; set; }
}
