/*
 * Shapes the body that Movimentacao.Serializar writes as infNFe and Deserealize reads back.
 * XmlElement fixes each child's tag, Versao and Id become root attributes, and lists appear as
 * repeated siblings with no wrapper. DetCompleto and ReceitasMedicas stay out of the XML.
 * DetTransmissao, the filtered copy Serializar builds from DetCompleto, is written as det but left
 * out of JSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using Callebex.Shared.Base;
using Callebex.Shared.Model.Entity.Mov.AutXML;
using Callebex.Shared.Model.Entity.Mov.Cobr;
using Callebex.Shared.Model.Entity.Mov.Compra;
using Callebex.Shared.Model.Entity.Mov.Det;
using Callebex.Shared.Model.Entity.Mov.Dest;
using Callebex.Shared.Model.Entity.Mov.Emit;
using Callebex.Shared.Model.Entity.Mov.Exporta;
using Callebex.Shared.Model.Entity.Mov.Ide;
using Callebex.Shared.Model.Entity.Mov.InfAdic;
using Callebex.Shared.Model.Entity.Mov.InfRespTec;
using Callebex.Shared.Model.Entity.Mov.Pag;
using Callebex.Shared.Model.Entity.Mov.Receita;
using Callebex.Shared.Model.Entity.Mov.Total;
using Callebex.Shared.Model.Entity.Mov.Transp;
using Callebex.Shared.Model.Entity.Mov.YB;
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;

namespace Callebex.Shared.Model.Entity.Mov;

/// <summary>
/// MongoDB drops stored fields that have no matching property instead of failing the load.
/// </summary>
[BsonIgnoreExtraElements]
public class DadosMovimento
{
    [XmlAttribute("versao")]
    public string Versao { get; set; }

    [XmlAttribute]
    public string Id { get; set; }

    [XmlElement("ide")]
    public Identificador Ide { get; set; }

    [XmlElement("emit")]
    public Emitente Emit { get; set; }

    [XmlElement("dest")]
    public Destinatario Dest { get; set; }

    /// <summary>
    /// XmlSerializer writes Dest only while this is true. It defaults to false, so dest is omitted
    /// unless a caller sets it, and reading the XML sets it when dest is present.
    /// </summary>
    [XmlIgnore]
    public bool DestSpecified { get; set; }

    [XmlElement("autXML")]
    public List<AutorizacaoAcessoXml> AutXML { get; set; }

    [XmlIgnore]
    public List<Detalhe> DetCompleto { get; set; }

    [XmlElement("det")]
    [JsonIgnore]
    public List<Detalhe> DetTransmissao { get; set; }

    [XmlElement("total")]
    public TotalNota Total { get; set; }

    [XmlElement("transp")]
    public Transportadora Transp { get; set; }

    [XmlElement("cobr")]
    public Cobranca Cobr { get; set; }

    /// <summary>
    /// Same rule as DestSpecified, for Cobr.
    /// </summary>
    [XmlIgnore]
    public bool CobrSpecified { get; set; }

    [XmlElement("pag")]
    public Pagamentos Pag { get; set; }

    [XmlElement("infIntermed")]
    public InfIntermediador InfIntermed { get; set; }

    [XmlElement("infAdic")]
    public InformacoesAdicionais InfAdic { get; set; }

    [XmlElement("exporta")]
    public Exportacao Exporta { get; set; }

    [XmlElement("compra")]
    public DadosCompra Compra { get; set; }

    [XmlElement("infRespTec")]
    public ResponsavelTecnico InfRespTec { get; set; }

    [XmlIgnore]
    public List<Receita.ReceitaMedica> ReceitasMedicas { get; set; }
}
