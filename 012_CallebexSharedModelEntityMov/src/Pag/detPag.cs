/*
 * One payment entry in the pag block. Only tPag, xPag, vPag and card reach the XML. Every other
 * property carries XmlIgnore, including transaction status, TEF exchange data, card details and
 * change.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Callebex.Shared.Base;
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.Entity.Mov.Pag;

public class detPag
{
    [XmlIgnore]
    public Guid Id { get; set; }
    [XmlIgnore]
    public Guid PagamentoId { get; set; }
    [XmlIgnore]
    public string Descricao { get; set; }
    [XmlIgnore]
    public TipoTransacaoEnum TpTransacao { get; set; }
    [XmlIgnore]
    public TipoStatusPagamentoEnum Status { get; set; }
    [XmlIgnore]
    public TipoTransacaoSolicitadoEnum? TpSolicitado { get; set; }
    [XmlIgnore]
    public string CAut { get; set; }
    [XmlIgnore]
    public string Cnpj { get; set; }
    [XmlIgnore]
    public bool? Concluido { get; set; }
    [XmlIgnore]
    public string Nsu { get; set; }
    [XmlIgnore]
    public string Mensagem { get; set; }
    [XmlIgnore]
    public string ViaConsumidor { get; set; }
    [XmlIgnore]
    public string ViaEstabelecimento { get; set; }
    [XmlIgnore]
    public string NroCartao { get; set; }
    [XmlIgnore]
    public string NomeCartao { get; set; }
    [XmlIgnore]
    public string Bandeira { get; set; }
    [XmlIgnore]
    public Guid? FaturaTefId { get; set; }
    [XmlIgnore]
    public TipoComandoTefEnum? TpComunicacao { get; set; }
    [XmlIgnore]
    public string TefId { get; set; }
    [XmlIgnore]
    public DateTime? DataRetorno { get; set; }
    [XmlIgnore]
    public string CodControle { get; set; }
    [XmlIgnore]
    public string Rede { get; set; }
    [XmlIgnore]
    public string Financiamento { get; set; }
    [XmlIgnore]
    public int? NumeroTef { get; set; }
    [XmlIgnore]
    public int? TpConfirmacao { get; set; }
    [XmlIgnore]
    public string ArqRetorno { get; set; }
    [XmlIgnore]
    public int? QtdeParcela { get; set; }

    [XmlIgnore]
    public TipoTrocoEnum? TpTroco { get; set; }

    public PagEnum tPag { get; set; }

    public string xPag { get; set; }

    public decimal vPag { get; set; }

    public card card { get; set; }
    /// <summary>
    /// XmlSerializer writes card only when it is set and tPag is NFe_CartaoDebito or
    /// NFe_CartaoCredito, so card data on any other payment type is dropped from the XML.
    /// </summary>
    [XmlIgnore]
    public bool cardSpecified => card != null && (tPag == PagEnum.NFe_CartaoDebito || tPag == PagEnum.NFe_CartaoCredito);
    /// <summary>
    /// This is not the change element that gets written. Pagamentos.vTroco is, so change must be
    /// set there to appear in the XML.
    /// </summary>
    [XmlIgnore]
    public decimal? VTroco { get; set; }
}
