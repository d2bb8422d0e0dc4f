/*
 * Transport group: freight mode, carrier, vehicle, and lists of trailers and volumes. veicTransp
 * and reboque share one shape of plate, state and RNTC, but they are separate types.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Callebex.Shared.Base;

namespace Callebex.Shared.Model.Entity.Mov.Transp;

public class veicTransp
{
    public string placa { get; set; }

    public UFEnum UF { get; set; }

    public string RNTC { get; set; }
}

public class reboque
{
    public string placa { get; set; }

    public UFEnum UF { get; set; }

    public string RNTC { get; set; }
}

public class Transportadora
{
    /// <summary>
    /// Links the carrier to a stored person and is kept out of the XML.
    /// </summary>
    [XmlIgnore]
    public Guid PessoaId { get; set; }

    public ModFreteEnum modFrete { get; set; }

    public transporta transporta { get; set; }

    public veicTransp veicTransp { get; set; }

    /// <summary>
    /// XmlElement here, so reboque and vol are written as repeated sibling elements without a
    /// wrapper.
    /// </summary>
    [XmlElement("reboque")]
    public List<reboque> reboque { get; set; }

    [XmlElement("vol")]
    public List<vol> vol { get; set; }
}
