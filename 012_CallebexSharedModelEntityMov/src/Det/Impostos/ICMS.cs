namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Grupo de informação do ICMS de cada item: Tag G01
    /// </summary>
    public class ICMS
    {
        #region Propriedades

        /// <summary>
        /// Chave do ICMS
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; set; }

        /// <summary>
        /// Tributada integralmente
        /// </summary>
        public ICMS00 ICMS00 { get; set; }
        
        /// <summary>
        /// Tributada e com cobrança do ICMS por substituição tributária
        /// </summary>
        public ICMS10 ICMS10 { get; set; }

        /// <summary>
        /// Tributada com redução de base de cálculo
        /// </summary>
        public ICMS20 ICMS20 { get; set; }

        /// <summary>
        /// Isenta/Não tributada e com cobrança de ICMS por substituição tributária
        /// </summary>
        public ICMS30 ICMS30 { get; set; }

        /// <summary>
        /// Isenta/Não tributada
        /// </summary>
        public ICMS40 ICMS40 { get; set; }

        /// <summary>
        /// Diferimento
        /// </summary>
        public ICMS51 ICMS51 { get; set; }

        /// <summary>
        /// Com o ICMS cobrado anteriormente por substituição tributária
        /// </summary>
        public ICMS60 ICMS60 { get; set; }

        /// <summary>
        /// Com redução de base de cálculo e cobrança do ICMS por substituição tributária
        /// </summary>
        public ICMS70 ICMS70 { get; set; }

        /// <summary>
        /// Outras ou
        /// Com partilha do ICMS devido na operação entre a UF de origem e UF do destino
        /// </summary>
        public ICMS90 ICMS90 { get; set; }

        /// <summary>
        /// Com partilha do ICMS devido na operação entre a UF de origem e UF do destino
        /// </summary>
        public ICMSPart ICMSPart { get; set; }

        /// <summary>
        /// Tributada pelo Simples Nacional com permissão de crédito
        /// </summary>
        public ICMSSN101 ICMSSN101 { get; set; }

        /// <summary>
        /// Tributada pelo Simples Nacional sem permissão de crédito
        /// </summary>
        public ICMSSN102 ICMSSN102 { get; set; }
        /// <summary>
        /// Tributada pelo Simples Nacional com permissão de crédito e com cobrança do ICMS por substituição tributária
        /// </summary>
        public ICMSSN201 ICMSSN201 { get; set; }
        
        /// <summary>
        /// Tributada pelo Simples Nacional sem permissão de crédito e com cobrança do ICMS por substituição tributária
        /// </summary>
        public ICMSSN202 ICMSSN202 { get; set; }

        /// <summary>
        /// ICMS cobrado anteriormente por substituição tributária (substituído) ou por antecipação
        /// </summary>
        public ICMSSN500 ICMSSN500 { get; set; }

        /// <summary>
        /// Outros
        /// </summary>
        public ICMSSN900 ICMSSN900 { get; set; }

        /// <summary>
        /// Grupo de Informação da Partilha do ICMS entre a UF do Destino e Remetente
        /// </summary>
        public ICMSST ICMSST { get; set; }

        /// <summary>
        /// Grupo de Informação da Partilha do ICMS entre a UF do Destino e Remetente
        /// </summary>
        public ICMSUFDest ICMSUFDest { get; set; }

        /// <summary>
        /// Total da Base de Calculo do ICMS
        /// </summary>
        [XmlIgnore]
        public decimal? VBcTotal => ((this.ICMS00 == null) ? 0 : this.ICMS00.vBC) + ((this.ICMS10 == null) ? 0 : this.ICMS10.vBC) + ((this.ICMS20 == null) ? 0 : this.ICMS20.vBC) + ((this.ICMS51 == null) ? 0 : this.ICMS51.vBC) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vBC) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vBC) + ((this.ICMSPart == null) ? 0 : this.ICMSPart.vBC) + ((this.ICMSSN900 == null) ? 0 : this.ICMSSN900.vBC);

        /// <summary>
        /// Total da Base de Calculo do ICMS ST
        /// </summary>
        [XmlIgnore]
        public decimal? VBcStTotal => ((this.ICMS10 == null) ? 0 : this.ICMS10.vBCST) + ((this.ICMS30 == null) ? 0 : this.ICMS30.vBCST) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vBCST) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vBCST) + ((this.ICMSPart == null) ? 0 : this.ICMSPart.vBCST) + ((this.ICMSSN201 == null) ? 0 : this.ICMSSN201.vBCST) + ((this.ICMSSN202 == null) ? 0 : this.ICMSSN202.vBCST) + ((this.ICMSSN900 == null) ? 0 : this.ICMSSN900.vBCST);

        /// <summary>
        /// Total do Valor do FCP do ICMS
        /// </summary>
        [XmlIgnore]
        public decimal? vFCPTotal => ((this.ICMS00 == null) ? 0 : this.ICMS00.vFCP) + ((this.ICMS10 == null) ? 0 : this.ICMS10.vFCP) + ((this.ICMS20 == null) ? 0 : this.ICMS20.vFCP) + ((this.ICMS51 == null) ? 0 : this.ICMS51.vFCP) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vFCP) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vFCP);

        /// <summary>
        /// Total do Valor do FCP ST do ICMS
        /// </summary>
        [XmlIgnore]
        public decimal? vFCPSTotal => ((this.ICMS10 == null) ? 0 : this.ICMS10.vFCPST) + ((this.ICMS30 == null) ? 0 : this.ICMS30.vFCPST) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vFCPST) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vFCPST) + ((this.ICMSSN201 == null) ? 0 : this.ICMSSN201.vFCPST) + ((this.ICMSSN202 == null) ? 0 : this.ICMSSN202.vFCPST) + ((this.ICMSSN900 == null) ? 0 : this.ICMSSN900.vFCPST);

        /// <summary>
        /// Total do Valor do FCP do ICMS ST Ret
        /// </summary>
        [XmlIgnore]
        public decimal? vFCPSTRetTotal => ((this.ICMS60 == null) ? 0 : this.ICMS60.vFCPSTRet) + ((this.ICMSST == null) ? 0 : this.ICMSST.vFCPSTRet);

        /// <summary>
        /// Total do Valor do FCP da UF destino
        /// </summary>
        [XmlIgnore]
        public decimal? vFCPUFDestTotal => (this.ICMSUFDest?.vFCPUFDest ?? 0);

        /// <summary>
        /// Total do ICMS
        /// </summary>
        [XmlIgnore]
        public decimal? vICMSTotal => ((this.ICMS00 == null) ? 0 : this.ICMS00.vICMS) + ((this.ICMS10 == null) ? 0 : this.ICMS10.vICMS) + ((this.ICMS20 == null) ? 0 : this.ICMS20.vICMS) + ((this.ICMS51 == null) ? 0 : this.ICMS51.vICMS) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vICMS) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vICMS) + ((this.ICMSPart == null) ? 0 : this.ICMSPart.vICMS) + ((this.ICMSSN900 == null) ? 0 : this.ICMSSN900.vICMS);

        /// <summary>
        /// Total do ICMS ST
        /// </summary>
        [XmlIgnore]
        public decimal? vICMSSTTotal => ((this.ICMS10 == null) ? 0 : this.ICMS10.vICMSST) + ((this.ICMS30 == null) ? 0 : this.ICMS30.vICMSST) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vICMSST) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vICMSST) + ((this.ICMSPart == null) ? 0 : this.ICMSPart.vICMSST) + ((this.ICMSSN201 == null) ? 0 : this.ICMSSN201.vICMSST) + ((this.ICMSSN202 == null) ? 0 : this.ICMSSN202.vICMSST) + ((this.ICMSSN900 == null) ? 0 : this.ICMSSN900.vICMSST);

        /// <summary>
        /// Total do Valor do Desconto do ICMS
        /// </summary>
        [XmlIgnore]
        public decimal? vICMSDesonTotal => ((this.ICMS20 == null) ? 0 : this.ICMS20.vICMSDeson) + ((this.ICMS30 == null) ? 0 : this.ICMS30.vICMSDeson) + ((this.ICMS40 == null) ? 0 : this.ICMS40.vICMSDeson) + ((this.ICMS70 == null) ? 0 : this.ICMS70.vICMSDeson) + ((this.ICMS90 == null) ? 0 : this.ICMS90.vICMSDeson);

        /// <summary>
        /// Total do Valor do ICMS da UF destino
        /// </summary>
        [XmlIgnore]
        public decimal? vICMSUFDestTotal => ((this.ICMSUFDest == null) ? 0 : this.ICMSUFDest.vICMSUFDest);

        /// <summary>
        /// Total do Valor do ICMS da UF Remetente
        /// </summary>
        [XmlIgnore]
        public decimal? vICMSUFRemetTotal => ((this.ICMSUFDest == null) ? 0 : this.ICMSUFDest.vICMSUFRemet);

        /// <summary>
        /// Esse atributo pode determinar o tipo de ICMS
        /// </summary>
        [XmlIgnore]
        public TipoIcms? TipoIcms { get; set; }
        #endregion
    }
}
