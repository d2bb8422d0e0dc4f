using System.Collections.Generic;
using System.Xml.Serialization;

namespace Callebex.Shared.Model.Entity.Mov.Det;

/// <summary>
/// An invoice item (NFe det). Cancelado and IndFin pick the items Movimentacao.Serializar sends.
/// </summary>
public class Detalhe
{
    [XmlAttribute]
    public int nItem { get; set; }

    public prod prod { get; set; }

    [XmlIgnore]
    public bool Cancelado { get; set; }

    [XmlIgnore]
    public bool IndFin { get; set; }
}

/// <summary>
/// The item's product (NFe prod).
/// </summary>
public class prod
{
    public string cProd { get; set; }

    [XmlElement("med")]
    public med Med { get; set; }

    [XmlElement("rastro")]
    public List<rastro> rastro { get; set; }
}

/// <summary>
/// Medicine data of an item (NFe med), left out of NFCe. No member is read or written by the code.
/// </summary>
public class med
{
}

/// <summary>
/// A batch trace of an item (NFe rastro), left out of NFCe. No member is read or written by the code.
/// </summary>
public class rastro
{
}
