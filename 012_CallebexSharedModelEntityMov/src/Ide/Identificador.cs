/*
 * Maps each identification property to an XML element name for XmlSerializer, so the PascalCase
 * members are written under the lowercase element names. Value-type members such as Serie, NNF and
 * CDV are always written. Each nullable member has a read-only, XmlIgnore'd Specified flag that
 * XmlSerializer checks before writing it, so unset members produce no element. Null strings and a
 * null NFref list also produce no element.
 */
using System;
using System.Collections.Generic;

namespace Callebex.Shared.Model.Entity.Mov.Ide
{
    //https://www.gov.br/receitafederal/pt-br/acesso-a-informacao/legislacao/documentos-e-arquivos/notas-tecnicas/documentos-de-oficializacao-de-versao-de-schemas-dos-projetos-da-nf-e-e-nfc-e/versao-atual-dos-schemas/Documentos%20de%20Oficializao%20N%205.pdf
    //equivalente a ide - Dados da identificação da NF - modelo 55 e 65
    public class Identificador
    {
        [System.Xml.Serialization.XmlElement("cUF")]
        public cUFEnum CUF { get; set; }

        [System.Xml.Serialization.XmlElement("cNF")]
        //8 caracteres
        public string CNF { get; set; }

        [System.Xml.Serialization.XmlElement("natOp")]
        public string NatOp { get; set; }

        [System.Xml.Serialization.XmlElement("mod")]
        public ModEnum Mod { get; set; }
        
        [System.Xml.Serialization.XmlElement("serie")]
        public int Serie { get; set; }

        [System.Xml.Serialization.XmlElement("nNF")]
        public long NNF { get; set; }

        [System.Xml.Serialization.XmlElement("dhEmi")]
        public DateTimeOffset DhEmi { get; set; }

        [System.Xml.Serialization.XmlElement("dhSaiEnt")]
        public DateTimeOffset? DhSaiEnt { get; set; }
        /// <summary>
        /// XmlSerializer's Specified convention returns false when DhSaiEnt is null, so no empty
        /// dhSaiEnt element is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool DhSaiEntSpecified => DhSaiEnt != null;

        [System.Xml.Serialization.XmlElement("tpNF")]
        public TipoNFEnum TpNF { get; set; }

        [System.Xml.Serialization.XmlElement("idDest")]
        public IdDestEnum? IdDest { get; set; }
        /// <summary>
        /// Same pattern: idDest appears only once a value is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool IdDestSpecified => IdDest != null;


        [System.Xml.Serialization.XmlElement("cMunFG")]
        public long CMunFG { get; set; }

        [System.Xml.Serialization.XmlElement("tpImp")]
        public TipoImpEnum TpImp { get; set; }

        [System.Xml.Serialization.XmlElement("tpEmis")]
        public TipoEmisEnum TpEmis { get; set; }

        [System.Xml.Serialization.XmlElement("cDV")]
        public int CDV { get; set; }

        [System.Xml.Serialization.XmlElement("tpAmb")]
        public TipoAmbEnum TpAmb { get; set; }

        [System.Xml.Serialization.XmlElement("finNFe")]
        public FinNFeEnum FinNFe { get; set; }

        //NT2020.006
        [System.Xml.Serialization.XmlElement("indFinal")]
        public IndFinalEnum? IndFinal { get; set; }

        /// <summary>
        /// Likewise, indFinal is left out while it is unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool IndFinalSpecified => IndFinal != null;

        [System.Xml.Serialization.XmlElement("indPres")]
        public IndPresEnum? IndPres { get; set; }
        [System.Xml.Serialization.XmlIgnore()]
        public bool IndPresSpecified => IndPres != null;

        //NT2020.006
        [System.Xml.Serialization.XmlElement("indIntermed")]
        public IndIntermedEnum? IndIntermed { get; set; }
        /// <summary>
        /// indIntermed follows the same rule and is written only when it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool IndIntermedSpecified => IndIntermed != null;

        [System.Xml.Serialization.XmlElement("procEmi")]
        public ProcEmiEnum ProcEmi { get; set; }

        [System.Xml.Serialization.XmlElement("verProc")]
        public string VerProc { get; set; }

        [System.Xml.Serialization.XmlElement("dhCont")]
        public DateTimeOffset? DhCont { get; set; }
        /// <summary>
        /// Unlike the other flags, this one compares against DateTime.MinValue. A null DhCont makes
        /// the lifted comparison false, and a set value is written only if it is later than that
        /// minimum.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool DhContSpecified => DhCont > DateTime.MinValue;

        [System.Xml.Serialization.XmlElement("xJust")]
        public string XJust { get; set; }

        /// <summary>
        /// XmlElement on a list writes each entry as its own repeated NFref element with no
        /// wrapper, so a null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("NFref")]
        public List<NFref.NotasReferenciadas> NFref { get; set; }
    }
}
