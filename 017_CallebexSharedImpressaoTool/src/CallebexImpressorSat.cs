/*
 * Builds SAT fiscal-coupon XML from typed sale data, and turns a SAT XML document back into tagged
 * text for a receipt printer. CFeAC assembles a sale document one section at a time and CFeCanc
 * assembles a cancellation request. Both report failure by setting RetNumero to 1 and RetTexto to
 * the message, and return null instead of throwing. CFeSAT parses an XML string into private
 * subclasses of the CFeAC types and flattens them into named DataTables. Its Ret_Impressao*
 * methods then read row 0 of those tables and emit header, items, totals, delivery, notes and
 * footer in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml;
using Callebex.Shared.Impressao.Tool.Utils;

namespace Callebex.Shared.Impressao.Tool
{
    /// <summary>
    /// Has no members of its own. It groups the sale builder CFeAC, the cancellation builder
    /// CFeCanc and the printer formatter CFeSAT as nested classes, so callers reach them as
    /// CallebexImpressorSat.CFeAC and so on.
    /// </summary>
    public class CallebexImpressorSat
    {
        #region CLASSES UTILIZADAS PARA GERAÇÃO DOS ARQUIVOS XML


        /// <summary>
        /// Turns caller-filled section objects (ide, emit, dest, entrega, det list, total, pgto,
        /// infAdic) into one CFe XML string. The public xmlCFe calls one private builder per
        /// section in schema order. Each builder catches its own exceptions and signals failure
        /// only through the shared RetNumero/RetTexto pair.
        /// </summary>
        public class CFeAC
        {
            /// <summary>
            /// Holds 0 after a successful build and 1 after any failure. Every private section
            /// builder sets it to 1 on error, and xmlCFe reads it after each section. It is
            /// therefore the only way a section can stop the whole build.
            /// </summary>
            public int RetNumero { set; get; }
            /// <summary>
            /// Holds the message of the last failure: either a fixed validation text from
            /// dest_xmlCFe or det_xmlCFe, or the Message of a caught exception. It stays empty
            /// after success.
            /// </summary>
            public string RetTexto { get; set; }

            /// <summary>
            /// Appends the sections inside &lt;CFe&gt;&lt;infCFe&gt; strictly in the order ide,
            /// emit, dest, entrega, det, total, pgto, infAdic, and returns null as soon as one
            /// section sets RetNumero to 1. A section that fails returns an empty string, so
            /// without these checks a partial document would be returned. versao goes both into the
            /// versaoDadosEnt attribute and into det_xmlCFe, where it selects how CEST is written
            /// and which ICMS codes are refused.
            /// </summary>
            public string xmlCFe(string versao, ide xIde, emit xEmit, dest xDest, entrega xEntrega, List<det> xDet, total xTotal, pgto xPgto, infAdic xInfAdic)
            {
                StringBuilder sbXMLCFe = new StringBuilder();
                // Resets the status fields because the same instance can be reused. Without the
                // reset, a 1 left by an earlier failed call would make the first check below abort
                // a valid document.
                RetNumero = 0;
                RetTexto = string.Empty;
                try
                {
                    sbXMLCFe.Append("<CFe>");
                    // Xml.AtributoXml is applied here because the version is written inside a
                    // quoted attribute, unlike element text, which goes through Xml.LimpaString.
                    sbXMLCFe.Append("<infCFe versaoDadosEnt=\"" + Xml.AtributoXml(versao) + "\">");
                    sbXMLCFe.Append(ide_xmlCFe(xIde));
                    // Each check follows the append because a failing section has already returned
                    // an empty string. Returning null here keeps the caller from getting a
                    // document with a silently missing section.
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(emit_xmlCFe(xEmit));
                    if (RetNumero == 1) { return null; }
                    // Passes the emitter CNPJ along so dest_xmlCFe can refuse a buyer with the
                    // same CNPJ. xEmit must be non-null here; otherwise the access throws and the
                    // outer catch reports it.
                    sbXMLCFe.Append(dest_xmlCFe(xDest, xEmit.CNPJ));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(entrega_xmlCFe(xEntrega));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(det_xmlCFe(xDet, versao));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(total_xmlCFe(xTotal));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(pgto_xmlCFe(xPgto));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append(infAdic_xmlCFe(xInfAdic));
                    if (RetNumero == 1) { return null; }
                    sbXMLCFe.Append("</infCFe>");
                    sbXMLCFe.Append("</CFe>");
                }
                catch (Exception ex)
                {
                    // This catch receives exceptions that escape the section builders, for example
                    // a null xEmit when its CNPJ is read for dest.
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return null;
                }
                return sbXMLCFe.ToString();
            }

            #region Identificação do CF-e

            /// <summary>
            /// Writes the &lt;ide&gt; block from three fields: the CNPJ with width argument 14,
            /// signAC with width argument 344, and a three-digit register number. Any exception,
            /// such as a null xIde, sets RetNumero to 1 and yields an empty string.
            /// </summary>
            private string ide_xmlCFe(ide xIde)
            {
                try
                {
                    StringBuilder sbXMLCFe_Ide = new StringBuilder();
                    sbXMLCFe_Ide.Append("<ide>");
                    sbXMLCFe_Ide.Append(string.Format("<CNPJ>{0}</CNPJ>", Xml.LimpaString(Tools.Core.Converte.ToString(xIde.CNPJ, 14))));
                    sbXMLCFe_Ide.Append(string.Format("<signAC>{0}</signAC>", Xml.LimpaString(Tools.Core.Converte.ToString(xIde.signAC, 344))));
                    // ToString("000") zero-pads the register number, for example 7 becomes "007".
                    // AlinhaDireita with "0" and width 3 pads it again to three characters. A
                    // number of 1000 or more gives four digits from ToString.
                    sbXMLCFe_Ide.Append(string.Format("<numeroCaixa>{0}</numeroCaixa>", Tools.Core.Alinhamento.AlinhaDireita(Xml.LimpaString(xIde.numeroCaixa.ToString("000")), "0", 3)));
                    sbXMLCFe_Ide.Append("</ide>");

                    return sbXMLCFe_Ide.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Identificação do Emitente do CF-e
            /// <summary>
            /// Writes the &lt;emit&gt; block. CNPJ, IE and indRatISSQN are always written, while IM
            /// and cRegTribISSQN appear only when they hold a value. Errors are reported through
            /// RetNumero/RetTexto with an empty result.
            /// </summary>
            private string emit_xmlCFe(emit xEmit)
            {
                try
                {
                    StringBuilder sbEmit = new StringBuilder();
                    sbEmit.Append("<emit>");
                    sbEmit.Append(string.Format("<CNPJ>{0}</CNPJ>", Xml.LimpaString(Tools.Core.Converte.ToString(xEmit.CNPJ, 14))));
                    // The IE width argument depends on the current date. If today is on or after
                    // the fixed date parsed by ToDate, CompareTo is 0 or more and the width is 14;
                    // before that date it is 12. The result therefore changes with the machine
                    // clock, not with the document.
                    sbEmit.Append(string.Format("<IE>{0}</IE>", Xml.LimpaString(Tools.Core.Converte.ToString(xEmit.IE, DateTime.Today.CompareTo(Tools.Core.Converte.ToDate("01/01/2017")) >= 0 ? 14 : 12))));
                    // IM is optional. It is written only when its width-15 conversion is not
                    // blank, so a null or whitespace IM leaves the element out.
                    if (!String.IsNullOrWhiteSpace(Tools.Core.Converte.ToString(xEmit.IM, 15)))
                    {
                        sbEmit.Append(string.Format("<IM>{0}</IM>", Xml.LimpaString(Tools.Core.Converte.ToString(xEmit.IM, 15))));
                    }
                    // NaoInformado is value 0, the default of the enum. A caller who never sets
                    // cRegTribISSQN therefore gets no element. Any other member is converted with
                    // width 1, for example Cooperativa gives its text through Converte.ToString.
                    if (xEmit.cRegTribISSQN != emit.RegimeTributacaoISSQN.NaoInformado)
                    {
                        sbEmit.Append(string.Format("<cRegTribISSQN>{0}</cRegTribISSQN>", Xml.LimpaString(Tools.Core.Converte.ToString(xEmit.cRegTribISSQN, 1))));
                    }
                    // indRatISSQN is written unconditionally, even when it is empty, so callers
                    // must always fill it.
                    sbEmit.Append(string.Format("<indRatISSQN>{0}</indRatISSQN>", Xml.LimpaString(Tools.Core.Converte.ToString(xEmit.indRatISSQN, 1))));
                    sbEmit.Append("</emit>");

                    return sbEmit.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Identificação do Destinatário do CF-e
            /// <summary>
            /// Writes the &lt;dest&gt; block for the buyer. It first refuses a CNPJ equal to the
            /// emitter's, then writes the CPF or else the CNPJ, then the name if present. With no
            /// document and no name it still returns an empty "&lt;dest&gt;&lt;/dest&gt;".
            /// </summary>
            private string dest_xmlCFe(dest xDest, string xCnpjEmit)
            {
                StringBuilder sbDest = new StringBuilder();
                // This check runs before the try block. It only returns a message and sets
                // RetNumero, and no exception is involved. A null xDest throws here, and that
                // exception is caught by xmlCFe's outer handler.
                if (!string.IsNullOrEmpty(xDest.CNPJ))
                {
                    // The comparison is an exact, case-sensitive string match. Two equal numbers
                    // written differently (one with punctuation, one without) are not detected as
                    // the same.
                    if (xDest.CNPJ.Equals(xCnpjEmit))
                    {
                        RetNumero = 1;
                        RetTexto = "O CNPJ do destinatário não pode ser o mesmo do emitente.";
                        return string.Empty;
                    }
                }
                try
                {
                    sbDest.Append("<dest>");

                    // CPF takes precedence. When both CPF and CNPJ are filled, only <CPF> is
                    // written, with width argument 11, and the CNPJ is ignored.
                    if (!string.IsNullOrEmpty(xDest.CPF))
                    {
                        sbDest.Append(string.Format("<CPF>{0}</CPF>", Xml.LimpaString(Tools.Core.Converte.ToString(xDest.CPF, 11))));
                    }
                    else if (!string.IsNullOrEmpty(xDest.CNPJ))
                    {
                        sbDest.Append(string.Format("<CNPJ>{0}</CNPJ>", Xml.LimpaString(Tools.Core.Converte.ToString(xDest.CNPJ, 14))));
                    }

                    if (!string.IsNullOrEmpty(xDest.xNome))
                    {
                        // xNome is written only when non-empty, with width argument 60. A buyer
                        // can therefore be identified by document alone.
                        sbDest.Append(string.Format("<xNome>{0}</xNome>", Xml.LimpaString(Tools.Core.Converte.ToString(xDest.xNome, 60))));
                    }

                    sbDest.Append("</dest>");

                    return sbDest.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Identificação do Entrega do CF-e
            /// <summary>
            /// Writes the optional &lt;entrega&gt; delivery block. A null argument means no
            /// delivery and contributes nothing to the document. Otherwise street, number,
            /// district, city and state are always written and the complement only when it is not
            /// blank.
            /// </summary>
            private string entrega_xmlCFe(entrega xEntrega)
            {
                // Returning an empty string here does not set RetNumero, so the xmlCFe check that
                // follows continues normally.
                if (xEntrega == null) { return string.Empty; }
                try
                {
                    StringBuilder sbEntrega = new StringBuilder();
                    sbEntrega.Append("<entrega>");

                    sbEntrega.Append(string.Format("<xLgr>{0}</xLgr>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.xLgr, 60))));
                    sbEntrega.Append(string.Format("<nro>{0}</nro>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.nro, 60))));
                    // Trim is called on xCpl directly, so xCpl must be non-null. A null complement
                    // throws inside the try and ends the build with RetNumero 1. An empty string
                    // instead simply omits <xCpl>.
                    if (!string.IsNullOrEmpty(xEntrega.xCpl.Trim()))
                    {
                        sbEntrega.Append(string.Format("<xCpl>{0}</xCpl>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.xCpl, 60))));
                    }
                    sbEntrega.Append(string.Format("<xBairro>{0}</xBairro>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.xBairro, 60))));
                    sbEntrega.Append(string.Format("<xMun>{0}</xMun>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.xMun, 60))));
                    // UF gets width argument 2, matching the two-letter state code field.
                    sbEntrega.Append(string.Format("<UF>{0}</UF>", Xml.LimpaString(Tools.Core.Converte.ToString(xEntrega.UF, 2))));

                    sbEntrega.Append("</entrega>");

                    return sbEntrega.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Detalhamento de Produtos e Serviços do CF-e (Todos os campos são obrigatórios)
            /// <summary>
            /// Writes one &lt;det nItem="..."&gt; element per list entry, each holding &lt;prod&gt;
            /// and &lt;imposto&gt;. Inside &lt;imposto&gt; the order is vItem12741, ICMS, PIS,
            /// optional PISST, COFINS, optional COFINSST and optional ISSQN. The version string
            /// decides where CEST goes and which ICMS codes are refused. An unknown ICMS, PIS or
            /// COFINS code throws, the catch turns it into RetNumero 1, and the whole det section
            /// becomes empty.
            /// </summary>
            private string det_xmlCFe(List<det> xDet, string xVersao)
            {
                try
                {
                    StringBuilder sbDet = new StringBuilder();
                    // Items are written in list order. The nItem values come from the caller and
                    // are not renumbered or checked for duplicates here. A null list throws and is
                    // reported through the catch.
                    foreach (det xDetItem in xDet)
                    {
                        // nItem is an attribute, so it goes through Xml.AtributoXml with width
                        // argument 3.
                        sbDet.Append(string.Format("<det nItem=\"{0}\">", Xml.AtributoXml(Tools.Core.Converte.ToString(xDetItem.nItem, 3))));

                        // PRODUTO
                        sbDet.Append("<prod>");
                        sbDet.Append(string.Format("<cProd>{0}</cProd>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cProd, 60))));
                        // cEAN and NCM are optional. Null or empty values omit the element.
                        if (!string.IsNullOrEmpty(xDetItem.cEan))
                        {
                            sbDet.Append(string.Format("<cEAN>{0}</cEAN>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cEan, 14))));
                        }
                        sbDet.Append(string.Format("<xProd>{0}</xProd>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.xProd, 120))));
                        if (!string.IsNullOrEmpty(xDetItem.NCM))
                        {
                            sbDet.Append(string.Format("<NCM>{0}</NCM>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.NCM, 8))));
                        }
                        // CEST becomes its own element only when it is positive and the numeric
                        // form of the version is 8 or more. For lower versions the same value is
                        // written further down as an obsFiscoDet entry instead. Because one branch
                        // is >= 8 and the other <= 7, a given version never writes CEST both ways.
                        if (xDetItem.CEST > 0 && Tools.Core.Converte.ToInt(Tools.Core.Converte.ToNumericString(xVersao)) >= 8)
                        {
                            sbDet.Append(string.Format("<CEST>{0}</CEST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CEST, 7))));
                        }
                        sbDet.Append(string.Format("<CFOP>{0}</CFOP>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CFOP, 4))));
                        sbDet.Append(string.Format("<uCom>{0}</uCom>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.uCom, 6))));
                        // Quantity uses four decimals, and the two Replace calls turn a comma
                        // decimal separator into the dot the SAT expects. With a comma culture,
                        // 2.5 formats as "2,5000", no dot is present to remove, and the result is
                        // "2.5000".
                        sbDet.Append(string.Format("<qCom>{0}</qCom>", Xml.LimpaString(xDetItem.qCom.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        // Unit price uses three decimals with the same separator rewrite. With a
                        // comma culture, 10.9 gives "10,900" and then "10.900".
                        sbDet.Append(string.Format("<vUnCom>{0}</vUnCom>", Xml.LimpaString(xDetItem.vUnCom.ToString("F3").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        sbDet.Append(string.Format("<indRegra>{0}</indRegra>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.indRegra, 1))));

                        // Item discount and surcharge are written only when positive. A zero or
                        // negative value omits <vDesc> or <vOutro>.
                        if (xDetItem.vDesc > 0)
                        {
                            sbDet.Append(string.Format("<vDesc>{0}</vDesc>", Xml.LimpaString(xDetItem.vDesc.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        }
                        if (xDetItem.vOutro > 0)
                        {
                            sbDet.Append(string.Format("<vOutro>{0}</vOutro>", Xml.LimpaString(xDetItem.vOutro.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        }

                        // For data-entry versions whose numeric form is 7 or less, CEST is carried
                        // as a free-text obsFiscoDet entry labelled "Cod. CEST". PreencheDet in
                        // CFeSAT reads it back by matching exactly that label, so the label text
                        // must stay identical on both sides.
                        if (xDetItem.CEST > 0 && Tools.Core.Converte.ToInt(Tools.Core.Converte.ToNumericString(xVersao)) <= 7)
                        {
                            sbDet.Append(string.Format("<obsFiscoDet xCampoDet=\"Cod. CEST\">"));
                            sbDet.Append(string.Format("<xTextoDet>{0}</xTextoDet>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CEST, 60))));
                            sbDet.Append(string.Format("</obsFiscoDet>"));
                        }
                        // The ANP code is stored as a string. ToLong decides whether it is
                        // present, and it is written as an obsFiscoDet entry whose label
                        // PreencheDet also matches exactly, accent included.
                        if (Tools.Core.Converte.ToLong(xDetItem.CodANP) > 0)
                        {
                            sbDet.Append(string.Format("<obsFiscoDet xCampoDet=\"Cód. Produto ANP\">"));
                            sbDet.Append(string.Format("<xTextoDet>{0}</xTextoDet>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CodANP, 60))));
                            sbDet.Append(string.Format("</obsFiscoDet>"));
                        }

                        sbDet.Append("</prod>");

                        // IMPOSTO
                        sbDet.Append("<imposto>");
                        // The approximate tax value is always written with two decimals, even when
                        // zero, because it precedes the ICMS group unconditionally.
                        sbDet.Append(string.Format("<vItem12741>{0}</vItem12741>", Xml.LimpaString(xDetItem.vItem12741.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        // Refuses ICMS CST 50 for every version string other than the exact text
                        // "0.06". "0.06" is compared as a literal, so a value such as "00.06"
                        // counts as a different version.
                        if ("50".Equals(xDetItem.CST_CSOSN) && !"0.06".Equals(xVersao))
                        {
                            RetNumero = 1;
                            RetTexto = "A tributação de 'ICMS 50 - Suspensão' não é válida.";
                            return string.Empty;
                        }
                        // The opposite rule: CSOSN 400 is refused only when the version is exactly
                        // "0.06". The early return leaves the partial builder unused, and xmlCFe
                        // stops on RetNumero 1.
                        if ("400".Equals(xDetItem.CST_CSOSN) && "0.06".Equals(xVersao))
                        {
                            RetNumero = 1;
                            RetTexto = "A tributação de 'ICMSSN 400 - Não tributada' não é válida.";
                            return string.Empty;
                        }

                        // Picks the ICMS group from the code. 00, 20 and 90 share ICMS00 with a
                        // rate; 40, 41, 50 and 60 share ICMS40 without a rate; 102, 300, 400 and
                        // 500 share ICMSSN102; 900 gets ICMSSN900 with a rate. Two-character codes
                        // are written as <CST>, three-character codes as <CSOSN>.
                        switch (xDetItem.CST_CSOSN)
                        {
                            // Groups with a rate write pICMS with two decimals and the same
                            // comma-to-dot rewrite. With a comma culture, 18 becomes "18.00".
                            case "00":
                            case "20":
                            case "90":
                                sbDet.Append("<ICMS>");
                                sbDet.Append("<ICMS00>");
                                sbDet.Append(string.Format("<Orig>{0}</Orig>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.Orig, 1))));
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_CSOSN, 2))));
                                sbDet.Append(string.Format("<pICMS>{0}</pICMS>", Xml.LimpaString(xDetItem.pICMS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</ICMS00>");
                                sbDet.Append("</ICMS>");
                                break;
                            // These codes carry only origin and CST, so any pICMS set on the item
                            // is ignored.
                            case "40":
                            case "41":
                            case "50":
                            case "60":
                                sbDet.Append("<ICMS>");
                                sbDet.Append("<ICMS40>");
                                sbDet.Append(string.Format("<Orig>{0}</Orig>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.Orig, 1))));
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_CSOSN, 2))));
                                sbDet.Append("</ICMS40>");
                                sbDet.Append("</ICMS>");
                                break;
                            // The simplified-regime codes carry origin and a three-digit CSOSN
                            // only.
                            case "102":
                            case "300":
                            case "400":
                            case "500":
                                sbDet.Append("<ICMS>");
                                sbDet.Append("<ICMSSN102>");
                                sbDet.Append(string.Format("<Orig>{0}</Orig>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.Orig, 1))));
                                sbDet.Append(string.Format("<CSOSN>{0}</CSOSN>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_CSOSN, 3))));
                                sbDet.Append("</ICMSSN102>");
                                sbDet.Append("</ICMS>");
                                break;
                            // CSOSN 900 is the only simplified-regime code that also writes a
                            // rate.
                            case "900":
                                sbDet.Append("<ICMS>");
                                sbDet.Append("<ICMSSN900>");
                                sbDet.Append(string.Format("<Orig>{0}</Orig>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.Orig, 1))));
                                sbDet.Append(string.Format("<CSOSN>{0}</CSOSN>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_CSOSN, 3))));
                                sbDet.Append(string.Format("<pICMS>{0}</pICMS>", Xml.LimpaString(xDetItem.pICMS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</ICMSSN900>");
                                sbDet.Append("</ICMS>");
                                break;
                            // Any other code, including null or empty, throws. The method's catch
                            // turns this into RetNumero 1 with this message as RetTexto.
                            default:
                                throw new Exception("A tributação de ICMS " + xDetItem.CST_CSOSN + " não é aceita pelo SAT.");
                        }
                        sbDet.Append("<PIS>");
                        // Picks the PIS group from CST_PIS. 01, 02 and 05 are rate-based; 03 is
                        // quantity-based; 04 and 06 to 09 are non-taxed; 49 has its own group; 99
                        // chooses rate or quantity by whether vBC_PIS is positive. Other codes
                        // throw.
                        switch (xDetItem.CST_PIS)
                        {
                            case "01":
                            case "02":
                            case "05":
                                sbDet.Append("<PISAliq>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_PIS, 2))));
                                sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_PIS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                // pPIS is held as a percentage and written as a fraction with four
                                // decimals. With a comma culture, 1.65 becomes 0.0165, formatted
                                // "0,0165", and written "0.0165".
                                sbDet.Append(string.Format("<pPIS>{0}</pPIS>", Xml.LimpaString((xDetItem.pPIS / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</PISAliq>");
                                break;
                            // The quantity-based group writes the base quantity and the per-unit
                            // amount, both with four decimals, and no value base.
                            case "03":
                                sbDet.Append("<PISQtde>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_PIS, 2))));
                                sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_PIS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_PIS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</PISQtde>");
                                break;
                            // Non-taxed codes write only the CST; any base, rate or quantity on
                            // the item is not written.
                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                sbDet.Append("<PISNT>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_PIS, 2))));
                                sbDet.Append("</PISNT>");
                                break;
                            case "49":
                                sbDet.Append("<PISSN>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_PIS, 2))));
                                sbDet.Append("</PISSN>");
                                break;
                            // Code 99 writes vBC and pPIS when vBC_PIS is above zero, and
                            // otherwise qBCProd and vAliqProd. A zero base therefore always
                            // selects the quantity form, even if the quantity fields are also
                            // zero.
                            case "99":
                                sbDet.Append("<PISOutr>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_PIS, 2))));
                                if (xDetItem.vBC_PIS > 0)
                                {
                                    sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_PIS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                    sbDet.Append(string.Format("<pPIS>{0}</pPIS>", Xml.LimpaString((xDetItem.pPIS / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                }
                                else
                                {
                                    sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_PIS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                    sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_PIS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                }
                                sbDet.Append("</PISOutr>");
                                break;
                            default:
                                throw new Exception("A tributação de PIS " + xDetItem.CST_PIS + " não é aceita pelo SAT.");
                        }
                        sbDet.Append("</PIS>");

                        // PIS ST (NÃO OBRIGATÓRIO)
                        if (xDetItem.vBC_PISST > 0 || xDetItem.pPIS_PISST > 0 || xDetItem.qBCProd_PISST > 0 || xDetItem.vAliqProd_PISST > 0)
                        {
                            // Written only when at least one of the four PIS ST values is
                            // positive. The group has no CST. Like code 99, it uses the value form
                            // when vBC_PISST is positive and otherwise the quantity form.
                            sbDet.Append("<PISST>");
                            if (xDetItem.vBC_PISST > 0)
                            {
                                sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_PISST.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                // The ST rate also goes from percentage to fraction, for example
                                // 0.65 becomes "0.0065" under a comma culture.
                                sbDet.Append(string.Format("<pPIS>{0}</pPIS>", Xml.LimpaString((xDetItem.pPIS_PISST / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            }
                            else
                            {
                                sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_PISST.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_PISST.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            }
                            sbDet.Append("</PISST>");
                        }

                        // COFINS
                        sbDet.Append("<COFINS>");
                        // COFINS follows the same code table and group layout as PIS above, with
                        // its own fields. An unknown code throws with a COFINS-specific message.
                        switch (xDetItem.CST_COFINS)
                        {
                            case "01":
                            case "02":
                            case "05":
                                sbDet.Append("<COFINSAliq>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_COFINS, 2))));
                                sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_COFINS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                // pCOFINS is divided by 100 like pPIS. With a comma culture, 7.6
                                // becomes 0.076 and is written "0.0760".
                                sbDet.Append(string.Format("<pCOFINS>{0}</pCOFINS>", Xml.LimpaString((xDetItem.pCOFINS / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</COFINSAliq>");
                                break;
                            case "03":
                                sbDet.Append("<COFINSQtde>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_COFINS, 2))));
                                sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_COFINS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_COFINS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append("</COFINSQtde>");
                                break;
                            case "04":
                            case "06":
                            case "07":
                            case "08":
                            case "09":
                                sbDet.Append("<COFINSNT>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_COFINS, 2))));
                                sbDet.Append("</COFINSNT>");
                                break;
                            case "49":
                                sbDet.Append("<COFINSSN>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_COFINS, 2))));
                                sbDet.Append("</COFINSSN>");
                                break;
                            // As with PIS code 99, a positive vBC_COFINS selects the value form;
                            // zero or less selects the quantity form.
                            case "99":
                                sbDet.Append("<COFINSOutr>");
                                sbDet.Append(string.Format("<CST>{0}</CST>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.CST_COFINS, 2))));
                                if (xDetItem.vBC_COFINS > 0)
                                {
                                    sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_COFINS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                    sbDet.Append(string.Format("<pCOFINS>{0}</pCOFINS>", Xml.LimpaString((xDetItem.pCOFINS / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                }
                                else
                                {
                                    sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_COFINS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                    sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_COFINS.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                }
                                sbDet.Append("</COFINSOutr>");
                                break;
                            default:
                                throw new Exception("A tributação de COFINS " + xDetItem.CST_COFINS + " não é aceita pelo SAT.");
                        }
                        sbDet.Append("</COFINS>");

                        // COFINS ST
                        if (xDetItem.vBC_COFINSST > 0 || xDetItem.pCOFINS_COFINSST > 0 || xDetItem.qBCProd_COFINSST > 0 || xDetItem.vAliqProd_COFINSST > 0)
                        {
                            // COFINS ST is written only when any of its four values is positive,
                            // choosing the value form when vBC_COFINSST is positive and otherwise
                            // the quantity form.
                            sbDet.Append("<COFINSST>");
                            if (xDetItem.vBC_COFINSST > 0)
                            {
                                sbDet.Append(string.Format("<vBC>{0}</vBC>", Xml.LimpaString(xDetItem.vBC_COFINSST.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append(string.Format("<pCOFINS>{0}</pCOFINS>", Xml.LimpaString((xDetItem.pCOFINS_COFINSST / 100).ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            }
                            else
                            {
                                sbDet.Append(string.Format("<qBCProd>{0}</qBCProd>", Xml.LimpaString(xDetItem.qBCProd_COFINSST.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                                sbDet.Append(string.Format("<vAliqProd>{0}</vAliqProd>", Xml.LimpaString(xDetItem.vAliqProd_COFINSST.ToString("F4").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            }
                            sbDet.Append("</COFINSST>");
                        }

                        // ISSQN (NÃO OBRIGATÓRIO)
                        if (xDetItem.vAliq_ISS > 0)
                        {
                            // The ISSQN group is written only when vAliq_ISS is positive. An item
                            // with deduction or municipal codes but a zero rate gets no ISSQN
                            // group at all.
                            sbDet.Append("<ISSQN>");

                            // The deduction and the rate are always written inside the group, with
                            // two decimals and the comma-to-dot rewrite, even when the deduction
                            // is zero.
                            sbDet.Append(string.Format("<vDeducISSQN>{0}</vDeducISSQN>", Xml.LimpaString(xDetItem.vDeducISSQN.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            sbDet.Append(string.Format("<vAliq>{0}</vAliq>", Xml.LimpaString(xDetItem.vAliq_ISS.ToString("F2").Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                            // Municipality, service list and municipal service codes are optional
                            // and omitted when null or empty, with width arguments 7, 5 and 5.
                            if (!string.IsNullOrEmpty(xDetItem.cMunFG_ISS))
                            {
                                sbDet.Append(string.Format("<cMunFG>{0}</cMunFG>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cMunFG_ISS, 7))));
                            }
                            if (!string.IsNullOrEmpty(xDetItem.cListServ_ISS))
                            {
                                sbDet.Append(string.Format("<cListServ>{0}</cListServ>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cListServ_ISS, 5))));
                            }
                            if (!string.IsNullOrEmpty(xDetItem.cServTribMun_ISS))
                            {
                                sbDet.Append(string.Format("<cServTribMun>{0}</cServTribMun>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cServTribMun_ISS, 5))));
                            }
                            // cNatOp and indIncFisc are written unconditionally inside the group,
                            // so an ISSQN item must provide them.
                            sbDet.Append(string.Format("<cNatOp>{0}</cNatOp>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.cNatOp_ISS, 2))));
                            sbDet.Append(string.Format("<indIncFisc>{0}</indIncFisc>", Xml.LimpaString(Tools.Core.Converte.ToString(xDetItem.indIncFisc_ISS, 1))));

                            sbDet.Append("</ISSQN>");
                        }

                        sbDet.Append("</imposto>");

                        sbDet.Append("</det>");
                    }
                    // The result is the concatenation of all item elements with no wrapper. An
                    // empty list yields an empty string without setting RetNumero.
                    return sbDet.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Totais do CF-e
            /// <summary>
            /// Writes the &lt;total&gt; block. At most one subtotal adjustment is written, and the
            /// federal tax total appears only when positive. The SAT-side totals held in CFeSAT's
            /// subclass are not part of what is written here.
            /// </summary>
            private string total_xmlCFe(total xTotal)
            {
                try
                {
                    StringBuilder sbTotal = new StringBuilder();
                    sbTotal.Append("<total>");
                    // The subtotal surcharge takes priority. If both vAcresSubtot and vDescSubtot
                    // are positive, only the surcharge is written and the discount is dropped,
                    // because the discount sits in an else-if.
                    if (xTotal.vAcresSubtot > 0)
                    {
                        sbTotal.Append("<DescAcrEntr>");
                        // Converte.ToStringDecimal with 2 places formats the value, and the
                        // Replace calls then apply the comma-to-dot rewrite used throughout.
                        sbTotal.Append(string.Format("<vAcresSubtot>{0}</vAcresSubtot>", Xml.LimpaString(Tools.Core.Converte.ToStringDecimal(xTotal.vAcresSubtot, 2).Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        sbTotal.Append("</DescAcrEntr>");
                    }
                    else if (xTotal.vDescSubtot > 0)
                    {
                        sbTotal.Append("<DescAcrEntr>");
                        sbTotal.Append(string.Format("<vDescSubtot>{0}</vDescSubtot>", Xml.LimpaString(Tools.Core.Converte.ToStringDecimal(xTotal.vDescSubtot, 2).Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        sbTotal.Append("</DescAcrEntr>");
                    }
                    // Leaving vCFeLei12741 at zero omits the element, giving an empty
                    // "<total></total>" when no adjustment is set either.
                    if (xTotal.vCFeLei12741 > 0)
                    {
                        sbTotal.Append(string.Format("<vCFeLei12741>{0}</vCFeLei12741>", Xml.LimpaString(Tools.Core.Converte.ToStringDecimal(xTotal.vCFeLei12741, 2).Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                    }
                    sbTotal.Append("</total>");

                    return sbTotal.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Pagamento Efetuado na Venda do CF-e
            /// <summary>
            /// Writes one &lt;MP&gt; per payment entry inside &lt;pgto&gt;. The code is written as
            /// two digits, the amount with the dot separator, and the card operator code only for
            /// credit and debit cards.
            /// </summary>
            private string pgto_xmlCFe(pgto xPgto)
            {
                try
                {
                    StringBuilder sbPgto = new StringBuilder();
                    sbPgto.Append("<pgto>");

                    // MeiosDePagamento starts as an empty list, so a pgto object with no payments
                    // yields "<pgto></pgto>" rather than an exception. A null xPgto throws and is
                    // reported through the catch.
                    foreach (pgto.MP xMPItem in xPgto.MeiosDePagamento)
                    {
                        sbPgto.Append("<MP>");
                        // The enum value is written as a two-digit code, for example
                        // Cartao_de_Credito (3) becomes "03" and Outros (99) stays "99".
                        sbPgto.Append(string.Format("<cMP>{0}</cMP>", Xml.LimpaString(((int)xMPItem.cMP).ToString("00"))));
                        // The amount goes through Converte.ToDecimal with two places and the
                        // default ToString. The dot/comma rewrite then assumes a comma culture,
                        // where 35.5 gives "35,50" and ends as "35.50".
                        sbPgto.Append(string.Format("<vMP>{0}</vMP>", Xml.LimpaString(Tools.Core.Converte.ToDecimal(xMPItem.vMP, 2).ToString().Replace(".", "").Replace(",", ".")))); // REMOVENDO PONTO E TROCANDO VIRGULA POR PONTO (SAT EXIGE PONTO NAS CASAS DECIMAIS)
                        // cAdmC is ignored for every other payment type, even when it is set.
                        if (xMPItem.cMP == pgto.TipoPagamento.Cartao_de_Credito || xMPItem.cMP == pgto.TipoPagamento.Cartao_de_Debito)
                        {
                            if (xMPItem.cAdmC > 0)
                            {
                                // A positive operator code is padded to three digits, for example
                                // 4 becomes "004".
                                sbPgto.Append(string.Format("<cAdmC>{0}</cAdmC>", Tools.Core.Alinhamento.AlinhaDireita(Xml.LimpaString(xMPItem.cAdmC.ToString("000")), "0", 3)));
                            }
                        }
                        sbPgto.Append("</MP>");
                    }

                    sbPgto.Append("</pgto>");

                    return sbPgto.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Informações Adicionais do CF-e
            /// <summary>
            /// Writes &lt;infAdic&gt; only when infCpl has text, with width argument 5000. An empty
            /// or null infCpl makes the method return an empty string, so the element is left out
            /// entirely.
            /// </summary>
            private string infAdic_xmlCFe(infAdic xInfAdic)
            {
                try
                {
                    StringBuilder sbInfAdic = new StringBuilder();
                    if (!string.IsNullOrEmpty(xInfAdic.infCpl))
                    {
                        sbInfAdic.Append("<infAdic>");
                        sbInfAdic.Append(string.Format("<infCpl>{0}</infCpl>", Xml.LimpaString(Tools.Core.Converte.ToString(xInfAdic.infCpl, 5000))));
                        sbInfAdic.Append("</infAdic>");
                    }
                    return sbInfAdic.ToString();
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return string.Empty;
                }
            }
            #endregion

            #region Tipos
            /// <summary>
            /// Caller-filled identification data. numeroCaixa is an int and is formatted to three
            /// digits by the builders.
            /// </summary>
            public class ide
            {
                public string CNPJ { get; set; }
                public string signAC { get; set; }
                public int numeroCaixa { get; set; }
            }

            /// <summary>
            /// Caller-filled emitter data. IE and indRatISSQN are always written; IM and
            /// cRegTribISSQN only when set.
            /// </summary>
            public class emit
            {
                public string  CNPJ { get; set; }
public string  IE { get; set; }
public string  IM { get; set; }
/// <summary>
/// Defaults to NaoInformado, which emit_xmlCFe treats as "omit the element".
/// </summary>
public emit.RegimeTributacaoISSQN        cRegTribISSQN { get; set; }
public string  indRatISSQN { get; set; }


                /// <summary>
                /// The numeric values of the members are what the builder writes, through
                /// Converte.ToString with width 1, and what PreencheEmit casts back from the XML.
                /// Renumbering a member changes the document.
                /// </summary>
                public enum RegimeTributacaoISSQN
                {
NaoInformado = 0,
MicroempresaMunicipal=1,
Estimativa=2,
SociedadeDeProfissionais=3,
Cooperativa=4,
MEI=5
                }
            }

            /// <summary>
            /// Caller-filled buyer data. A non-empty CPF wins over CNPJ, and all three fields may
            /// be empty.
            /// </summary>
            public class dest
            {
                public string CNPJ { get; set; }
public string CPF { get; set; }
public string  xNome { get; set; }
            }

            /// <summary>
            /// Delivery address. A null instance means no delivery, but when an instance is passed,
            /// xCpl must not be null.
            /// </summary>
            public class entrega
            {
                public string xLgr { get; set; }
public string  nro { get; set; }
public string  xCpl { get; set; }
public string  xBairro { get; set; }
public string  xMun { get; set; }
public string  UF { get; set; }
            }

            /// <summary>
            /// One sale item with product data and per-tax fields. Each tax code field chooses
            /// which of the other fields of its group are written.
            /// </summary>
            public class det
    {
public short nItem { get; set; }
    public string cProd { get; set; }
public string cEan { get; set; }
public string xProd { get; set; }
public string NCM { get; set; }
/// <summary>
/// Zero means no CEST. Any positive value is written either as an element or as an obsFiscoDet
/// entry, depending on the version.
/// </summary>
public int CEST { get; set; }
/// <summary>
/// Kept as text. det_xmlCFe treats it as present only when ToLong gives a positive number.
/// </summary>
public string CodANP { get; set; }
public string CFOP { get; set; }
public string uCom { get; set; }
public decimal qCom { get; set; }
public decimal         vUnCom { get; set; }
public string indRegra { get; set; }
public decimal         vDesc { get; set; }
public decimal         vOutro { get; set; }

public int Orig { get; set; }
    /// <summary>
    /// Holds either a two-character CST or a three-character CSOSN. The string itself selects the
    /// ICMS group, so it must match one of the listed codes exactly.
    /// </summary>
    public string CST_CSOSN { get; set; }
public decimal         pICMS { get; set; }

public string CST_PIS { get; set; }
public decimal vBC_PIS { get; set; }
/// <summary>
/// Percentages such as 1.65; the builder divides by 100 before writing. The same applies to
/// pPIS_PISST, pCOFINS and pCOFINS_COFINSST.
/// </summary>
public decimal         pPIS { get; set; }
public decimal         qBCProd_PIS { get; set; }
public decimal         vAliqProd_PIS { get; set; }
public decimal         vBC_PISST { get; set; }
public decimal         pPIS_PISST { get; set; }
public decimal         qBCProd_PISST { get; set; }
public decimal         vAliqProd_PISST { get; set; }

public string CST_COFINS { get; set; }
public decimal vBC_COFINS { get; set; }
public decimal         pCOFINS { get; set; }
public decimal         qBCProd_COFINS { get; set; }
public decimal         vAliqProd_COFINS { get; set; }
public decimal         vBC_COFINSST { get; set; }
public decimal         pCOFINS_COFINSST { get; set; }
public decimal         qBCProd_COFINSST { get; set; }
public decimal         vAliqProd_COFINSST { get; set; }

public decimal vDeducISSQN { get; set; }
/// <summary>
/// The ISSQN rate; a positive value is what switches the whole ISSQN group on.
/// </summary>
public decimal vAliq_ISS { get; set; }
public string  cMunFG_ISS { get; set; }
public string  cListServ_ISS { get; set; }
public string  cServTribMun_ISS { get; set; }
public string  cNatOp_ISS { get; set; }
public string  indIncFisc_ISS { get; set; }

public decimal vItem12741 { get; set; }
/// <summary>
/// Not written by det_xmlCFe. CFeSAT fills it from the parsed infAdProd element and prints it under
/// the item line.
/// </summary>
public string  infAdProd { get; set; }
            }

    /// <summary>
    /// Caller-filled subtotal adjustments and the approximate tax total. If both adjustments are
    /// positive, only vAcresSubtot is written.
    /// </summary>
    public class total
    {
     public decimal vDescSubtot { get; set; }
public decimal         vAcresSubtot { get; set; }
public decimal         vCFeLei12741 { get; set; }
    }

    /// <summary>
    /// Payment list holder. CFeSAT derives from it to add the change amount read back from a
    /// document.
    /// </summary>
    public class pgto
    {
        /// <summary>
        /// The property exposes the backing list directly; assigning null makes pgto_xmlCFe throw
        /// when it enumerates the list.
        /// </summary>
        public List<pgto.MP> MeiosDePagamento
        {
            get
            {
                return _meiosdepagamento;
            }
            set
            {

                _meiosdepagamento = value;
            }
        }

        /// <summary>
        /// Initialized inline so a freshly created pgto can be filled with Add without assigning a
        /// list first.
        /// </summary>
        private List<pgto.MP> _meiosdepagamento = new List<pgto.MP>();

        /// <summary>
        /// One payment: the type, the amount and an optional card operator code.
        /// </summary>
        public class MP
        {
            public pgto.TipoPagamento        cMP { get; set; }
public decimal         vMP { get; set; }
/// <summary>
/// Written only for credit or debit cards and only when positive.
/// </summary>
public int cAdmC { get; set; }
        }

        /// <summary>
        /// Each member's numeric value is the code written by pgto_xmlCFe and cast back by
        /// PreenchePgto. CFeSAT prints the member name with underscores turned into spaces, so
        /// renaming a member changes the printed label.
        /// </summary>
        public enum TipoPagamento
        {
Dinheiro=01,
Cheque=02,
Cartao_de_Credito=03,
Cartao_de_Debito=04,
Credito_em_Loja=05,
Vale_Alimentacao=10,
Vale_Refeicao=11,
Vale_Presente=12,
Vale_Combustivel=13,
Outros=99
        }
    }

    /// <summary>
    /// Free-text additional information; an empty infCpl omits the whole element.
    /// </summary>
    public class infAdic
    {
   public string infCpl { get; set; }
            }
            #endregion
        }

    #region Cancelamento de CFe
    /// <summary>
    /// Builds the cancellation request XML. It has the same RetNumero/RetTexto convention as CFeAC
    /// and its own small ide, dest and infCFe types.
    /// </summary>
    public class CFeCanc
        {
            public int RetNumero { get; set; }
            public string RetTexto { get; set; }

            #region XML
            /// <summary>
            /// Writes the key being cancelled as the chCanc attribute, an &lt;ide&gt; block, and
            /// the buyer document only for older versions. The emit, total and infAdic elements are
            /// written as empty pairs. Failure returns null with RetNumero 1.
            /// </summary>
            public string xmlCFeCanc(string xVersao, infCFe xInfCFe, ide xIde, dest xDest)
            {
                StringBuilder sbXMLCFeCanc = new StringBuilder();
                try
                {
                    sbXMLCFeCanc.Append("<CFeCanc>");
                    // chCanc gets width argument 47 and Xml.AtributoXml because it sits in a
                    // quoted attribute.
                    sbXMLCFeCanc.Append(string.Format("<infCFe chCanc=\"{0}\">", Xml.AtributoXml(Tools.Core.Converte.ToString(xInfCFe.chCanc, 47))));
                    sbXMLCFeCanc.Append("<ide>");
                    sbXMLCFeCanc.Append(string.Format("<CNPJ>{0}</CNPJ>", Xml.LimpaString(Tools.Core.Converte.ToString(xIde.CNPJ, 14))));
                    sbXMLCFeCanc.Append(string.Format("<signAC>{0}</signAC>", Xml.LimpaString(Tools.Core.Converte.ToString(xIde.signAC, 344))));
                    // The register number is zero-padded to three digits by ToString("000") alone,
                    // for example 12 becomes "012".
                    sbXMLCFeCanc.Append(string.Format("<numeroCaixa>{0}</numeroCaixa>", Xml.LimpaString(xIde.numeroCaixa.ToString("000"))));
                    sbXMLCFeCanc.Append("</ide>");

                    // These elements are written empty on purpose as part of the fixed layout; no
                    // emitter, total or extra information is supplied here.
                    sbXMLCFeCanc.Append("<emit>");
                    sbXMLCFeCanc.Append("</emit>");

                    sbXMLCFeCanc.Append("<dest>");
                    // The buyer document is written only when the numeric form of the version is 6
                    // or less and a document is present. For higher versions <dest> is always
                    // empty.
                    if (Tools.Core.Converte.ToInt(Tools.Core.Converte.ToNumericString(xVersao)) <= 6 && !string.IsNullOrEmpty(xDest.DocumentoCPF_CNPJ)){
                        // The document type is inferred from length: exactly 11 characters is a
                        // CPF, any other length is written as a CNPJ with width argument 14.
                        if (xDest.DocumentoCPF_CNPJ.Length == 11){
                            sbXMLCFeCanc.Append(string.Format("<CPF>{0}</CPF>", Xml.LimpaString(Tools.Core.Converte.ToString(xDest.DocumentoCPF_CNPJ, 11))));
                        }else{
                            sbXMLCFeCanc.Append(string.Format("<CNPJ>{0}</CNPJ>", Xml.LimpaString(Tools.Core.Converte.ToString(xDest.DocumentoCPF_CNPJ, 14))));
                        }
                    }
                    sbXMLCFeCanc.Append("</dest>");

                    sbXMLCFeCanc.Append("<total>");
                    sbXMLCFeCanc.Append("</total>");

                    sbXMLCFeCanc.Append("<infAdic>");
                    sbXMLCFeCanc.Append("</infAdic>");

                    sbXMLCFeCanc.Append("</infCFe>");
                    sbXMLCFeCanc.Append("</CFeCanc>");
                }
                catch (Exception ex)
                {
                    RetNumero = 1;
                    RetTexto = ex.Message;
                    return null;
                }
                return sbXMLCFeCanc.ToString();
            }
            #endregion

            #region Tipos
            /// <summary>
            /// Holds only the key of the coupon to cancel, written as the chCanc attribute.
            /// </summary>
            public class infCFe
            {
                public string chCanc { get; set; }
            }

            public class ide
            {
                public string CNPJ { get; set; }
                public string signAC { get; set; }
                public int numeroCaixa { get; set; }
            }

            /// <summary>
            /// A single field that can hold either a CPF or a CNPJ; xmlCFeCanc tells them apart by
            /// length.
            /// </summary>
            public class dest
            {
                public string DocumentoCPF_CNPJ { get; set; }
            }
            #endregion
        }
    #endregion
        #endregion

    /// <summary>
    /// Turns SAT XML into printer text. RetornaImpressaoSAT and RetornaImpressaoSATCancelamento are
    /// the static entry points. They create an instance, parse the XML into DataTables through
    /// RetDsCFeSat or RetDsCFeSatCancelamento, and then call the Ret_Impressao* formatters. The
    /// formatters read column names from row 0, so the table builders and the formatters must agree
    /// on every column name.
    /// </summary>
    public class CFeSAT
    {
        /// <summary>
        /// Instance status used while parsing. Each Preenche* method sets it to 1 with a message
        /// before returning null, and the static entry points copy it to their out parameters.
        /// </summary>
        public int RetNumero { get; set; }
        public string RetTexto { get; set; }

        #region Retorna ModeloImpressora a partir da string do modelo
        /// <summary>
        /// Maps a model name to the enum case-insensitively. Any text not listed, including an
        /// empty string, gives Mini. A null argument throws, because ToLower is called on it.
        /// </summary>
        public static ModeloImpressoraEnum Retorna_ModeloImpressora(string xDescModelo)
        {
            switch (xDescModelo.ToLower())
            {
                case "mini_umalinha":
                    return ModeloImpressoraEnum.Mini_UmaLinha;
                case "mini_duaslinhas":
                    return ModeloImpressoraEnum.Mini_DuasLinhas;
                case "mini_semdet":
                    return ModeloImpressoraEnum.Mini_SemDet;
                default:
                    return ModeloImpressoraEnum.Mini;
            }
        }

        /// <summary>
        /// Accepts a numeric model only if Enum.IsDefined confirms it names a member. Otherwise, or
        /// if the check throws, Mini is returned.
        /// </summary>
        public static ModeloImpressoraEnum Retorna_ModeloImpressora(int xModelo)
        {
            try
            {
                if (Enum.IsDefined(typeof(ModeloImpressoraEnum), xModelo))
                {
                    return (ModeloImpressoraEnum)xModelo;
                }
                return ModeloImpressoraEnum.Mini;
            }
            catch
            {
                return ModeloImpressoraEnum.Mini;
            }
        }

        #endregion

        #region Impressão
        /// <summary>
        /// Builds the receipt text for a sale coupon. The gerencial header and footer are placed
        /// outside the &lt;cond&gt; wrapper. The item section depends on xModImpressao, and the
        /// other sections always follow the same order. On success RetNumero is 0 and the text has
        /// accents removed; on a parse failure the parser's status is returned with null; any
        /// formatting exception returns null with an "Erro ao Imprimir" message.
        /// </summary>
        public static String RetornaImpressaoSAT(String xTipoImpressao, ModeloImpressoraEnum xModImpressao, Int32 xQtdColunas, String xArquivoXML, Int32 xCasasDecimaisQtd, Int32 xCasasDecimaisValores, out Int32 RetNumero, out String RetTexto, String xCabecalhoGerencial = "", String xRodapeGerencial = "")
        {
            // A fresh instance holds the parse status, so concurrent calls do not share
            // RetNumero/RetTexto.
            CFeSAT CFeSAT = new CFeSAT();
            RetNumero = 0;
            RetTexto = String.Empty;

            // A null DataSet means parsing failed and the instance already holds the reason, which
            // is copied out before anything is formatted.
            DataSet dsCFe = CFeSAT.RetDsCFeSat(xArquivoXML);
            if (dsCFe == null)
            {
                RetTexto = CFeSAT.RetTexto;
                RetNumero = CFeSAT.RetNumero;
                return null;
            }
            StringBuilder sbSatData = new StringBuilder();
            try
            {
                if (!String.IsNullOrWhiteSpace(xCabecalhoGerencial))
                {
                    sbSatData.Append(xCabecalhoGerencial);
                }
                sbSatData.Append("<cond>");
                // The header reads tbNota row 0 and is built with the cancellation flag off.
                sbSatData.Append(CFeSAT.Ret_ImpressaoCabecalho(dsCFe.Tables["tbNota"], xQtdColunas, false));
                // Mini chooses one- or two-line items from code width and paper width. DuasLinhas
                // and UmaLinha force a layout. Each of these is followed by a dash separator.
                // Mini_SemDet and any other value print no items and no separator.
                switch (xModImpressao)
                {
                    case ModeloImpressoraEnum.Mini:
                        sbSatData.Append(CFeSAT.Ret_ImpressaoDetalhesAuto(dsCFe.Tables["tbProdutoCompleto"], xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores));
                        sbSatData.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
                        break;
                    case ModeloImpressoraEnum.Mini_DuasLinhas:
                        sbSatData.Append(CFeSAT.Ret_ImpressaoDetalhesDuasLinhas(dsCFe.Tables["tbProdutoCompleto"], xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores));
                        sbSatData.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
                        break;
                    case ModeloImpressoraEnum.Mini_UmaLinha:
                        sbSatData.Append(CFeSAT.Ret_ImpressaoDetalhesUmaLinha(dsCFe.Tables["tbProdutoCompleto"], xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores));
                        sbSatData.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
                        break;
                    case ModeloImpressoraEnum.Mini_SemDet:break;
                    default: break; 
                }
                // Totals read both tbNota and tbPgto; the payment lines come from tbPgto rows in
                // document order.
                sbSatData.Append(CFeSAT.Ret_ImpressaoTotal(dsCFe.Tables["tbNota"], dsCFe.Tables["tbPgto"], xQtdColunas));
                // The delivery and observation sections return an empty string when their source
                // field is blank, and then nothing is appended.
                String RetImpressao = CFeSAT.Ret_ImpressaoEnderecoEntrega(dsCFe.Tables["tbNota"], xQtdColunas);
                if (!String.IsNullOrWhiteSpace(RetImpressao))
                {
                    sbSatData.Append(RetImpressao);
                }
                RetImpressao = CFeSAT.Ret_ImpressaoObservacoesContribuinte(dsCFe.Tables["tbNota"], xQtdColunas);
                if (!String.IsNullOrWhiteSpace(RetImpressao))
                {
                    sbSatData.Append(RetImpressao);
                }
                // The tax value is read from the string column Total_vcfelei12741 and converted
                // back to a decimal with two places before formatting.
                sbSatData.Append(CFeSAT.Ret_ImpressaoLei12741(Tools.Core.Converte.ToDecimal(dsCFe.Tables["tbNota"].Rows[0]["Total_vcfelei12741"], 2), xQtdColunas));
                sbSatData.Append(CFeSAT.Ret_ImpressaoRodape(dsCFe.Tables["tbNota"], xQtdColunas));
                sbSatData.Append("</cond>");
                if (!String.IsNullOrWhiteSpace(xRodapeGerencial))
                {
                    sbSatData.Append(xRodapeGerencial);
                }
                RetTexto = "Impressão Realizada com Sucesso";
                RetNumero = 0;
                // Converte.RemoverAcentos is applied to the whole text, including the gerencial
                // header and footer supplied by the caller.
                return Tools.Core.Converte.RemoverAcentos(sbSatData.ToString());
            }
            catch (Exception ex)
            {
                RetTexto = "Erro ao Imprimir: " + ex.Message;
                RetNumero = 1;
                return null;
            }
        }

        /// <summary>
        /// Builds the receipt for a cancelled coupon. It has a cancellation header, the total, the
        /// optional reason and the footer, with no items or payments. Everything sits inside the
        /// try, so a parse problem that throws instead of returning null is also reported as an
        /// "Erro ao Imprimir" failure.
        /// </summary>
        public static String RetornaImpressaoSATCancelamento(String xTipoImpressao, ModeloImpressoraEnum xModImpressao, Int32 xQtdColunas, String xArquivoXML, String xMotivoCancelamento, out Int32 RetNumero, out String RetTexto, String xCabecalhoGerencial = "", String xRodapeGerencial = "")
        {
            try
            {
                CFeSAT CFeSAT = new CFeSAT();
                RetNumero = 0;
                RetTexto = String.Empty;

                // The cancellation path yields a single table, not a DataSet, built by
                // RetTabCancelamento with a subset of the sale columns.
                DataTable dtCFe = CFeSAT.RetDsCFeSatCancelamento(xArquivoXML);
                if (dtCFe == null)
                {
                    RetTexto = CFeSAT.RetTexto;
                    RetNumero = CFeSAT.RetNumero;
                    return null;
                }
                StringBuilder sbSatData = new StringBuilder();
                if (!String.IsNullOrWhiteSpace(xCabecalhoGerencial))
                {
                    sbSatData.Append(xCabecalhoGerencial);
                }
                sbSatData.Append("<cond>");
                // With the flag on, the header adds the cancelled coupon number and prints the
                // consumer document line even when no document exists.
                sbSatData.Append(CFeSAT.Ret_ImpressaoCabecalho(dtCFe, xQtdColunas, true));
                sbSatData.Append("<n>");
                // Only the coupon total is printed, formatted with two decimals by
                // ToStringDecimal.
                sbSatData.AppendLine("TOTAL R$ " + Tools.Core.Converte.ToStringDecimal(dtCFe.Rows[0]["Total_vcfe"], 2));
                sbSatData.Append("</n>");
                sbSatData.AppendLine();
                if (!String.IsNullOrEmpty(xMotivoCancelamento))
                {
                    // The reason gets a "Motivo do Cancelamento: " prefix unless it already
                    // contains "motivo" in any letter case. For example "Motivo: erro" is kept as
                    // is, while "erro" becomes "Motivo do Cancelamento: erro".
                    sbSatData.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, xMotivoCancelamento.ToLower().Contains("motivo") ? xMotivoCancelamento : "Motivo do Cancelamento: " + xMotivoCancelamento, xQtdColunas, " "));
                    sbSatData.AppendLine(Tools.Core.Alinhamento.AlinhaCentro("-", "-", xQtdColunas));
                }
                // The footer uses Ide_id, which for cancellations holds the chCanc key. The
                // barcode and QR code therefore refer to the cancellation key.
                sbSatData.AppendLine(CFeSAT.Ret_ImpressaoRodape(dtCFe, xQtdColunas));
                sbSatData.Append("</cond>");
                if (!String.IsNullOrWhiteSpace(xRodapeGerencial))
                {
                    sbSatData.Append(xRodapeGerencial);
                }
                RetTexto = "Impressão Realizada com Sucesso";
                RetNumero = 0;
                return Tools.Core.Converte.RemoverAcentos(sbSatData.ToString());
            }
            catch (Exception ex)
            {
                RetTexto = "Erro ao Imprimir: " + ex.Message;
                RetNumero = 1;
                return null;
            }
        }

        /// <summary>
        /// Prints the shop name, legal name, address, CNPJ/IE, extract number and the consumer
        /// document. Narrow paper (under 40 columns) gets a compact layout, and the cancel flag
        /// adds extra lines. Only row 0 of the table is read.
        /// </summary>
        private String Ret_ImpressaoCabecalho(DataTable tbCabecalho, Int32 xQtdColunas, Boolean cancelamento)
        {
            StringBuilder sbImpressao = new StringBuilder();
            sbImpressao.Append("<centro>");

            // Prefers the trade name and falls back to the legal name when the trade name is
            // empty.
            var RetCampoNome = tbCabecalho.Rows[0]["Emit_xfant"].ToString();
            if (String.IsNullOrEmpty(tbCabecalho.Rows[0]["Emit_xfant"].ToString()))
            {
                RetCampoNome = Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xnome"]);
            }
            // Under 40 columns only one name is printed, wrapped on the left. Wider paper prints
            // the chosen name expanded and then the legal name below it, which can repeat the same
            // name when the trade name was empty.
            if (xQtdColunas < 40)
            {
                sbImpressao.AppendLine("<cond>" + Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, RetCampoNome, xQtdColunas, " "));
            }
            else
            {
                sbImpressao.AppendLine("<expandido>" + RetCampoNome + "</expandido>");
                sbImpressao.Append("<cond>");
                sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xnome"]), xQtdColunas, " "));
            }
            sbImpressao.Append("<cond>");
            // Builds one address line and adds each of number, complement, district and city, with
            // a leading space, only when it is non-empty. Missing parts leave no double spaces.
            // The line is then wrapped to the column width.
            sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda,
                    Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xlgr"]) +
                    (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_nro"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_nro"])) +
                    (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xcpl"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xcpl"])) +
                    (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xbairro"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xbairro"])) +
                    (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xmun"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_xmun"])), xQtdColunas, " "));
            
            // Narrow paper puts CNPJ and IE on separate lines, and the IE line is printed even
            // when the IE is empty.
            if (xQtdColunas < 40)
            {
                sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, "CNPJ " + Xml.FormataDocumento(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_cnpj"])), xQtdColunas, " "));
                sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, "IE " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_ie"]), xQtdColunas, " "));
            }
            else
            {
                // Wide paper joins CNPJ and IE on one line separated by five spaces, and leaves
                // out the IE part when it is blank.
                String RetLinha = String.Empty;
                RetLinha += "CNPJ " + Xml.FormataDocumento(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_cnpj"]));
                if (!String.IsNullOrWhiteSpace(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_ie"]))){
                    RetLinha += "     IE " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Emit_ie"]);
                }
                sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, RetLinha, xQtdColunas, " "));
            }
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));

            sbImpressao.Append("<n>");
            // The extract number is Ide_ncfe, the parsed nCFe integer stored as text, centred in
            // bold.
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaCentro("Extrato No. " + Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Ide_ncfe"]), " ", xQtdColunas));
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaCentro("CUPOM FISCAL ELETRONICO - SAT", " ", xQtdColunas));
            if (cancelamento)
            {
                // Takes the five characters starting at index 35 of Ide_id and parses them to an
                // int, which drops leading zeros, for example "00123" prints as 123. Ide_id must
                // be at least 40 characters long or Substring throws.
                sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaCentro("CANCELAMENTO - CUPOM FISCAL No. " + Tools.Core.Converte.ToInt(tbCabecalho.Rows[0]["Ide_id"].ToString().Substring(35, 5)).ToString(), " ", xQtdColunas));
            }
            sbImpressao.Append("</n>");
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));

            if (cancelamento)
            {
                sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, "DADOS DO CUPOM FISCAL ELETRONICO CANCELADO", xQtdColunas, " "));
                sbImpressao.AppendLine();
            }

            // Picks the CPF when it is not blank and the CNPJ otherwise, then formats it with
            // Xml.FormataDocumento. An empty result means no consumer was identified.
            String RetCnpjCpfDest = Xml.FormataDocumento(String.IsNullOrWhiteSpace(Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Dest_cpf"])) ? Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Dest_cnpj"]) : Tools.Core.Converte.ToString(tbCabecalho.Rows[0]["Dest_cpf"]));
            // The consumer line is printed when a document exists or when printing a cancellation;
            // in the latter case an empty document prints "Não Informado".
            if ((RetCnpjCpfDest.Length > 0) | cancelamento)
            {
                sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, "CPF/CNPJ do Consumidor: " + (RetCnpjCpfDest.Length > 0 ? RetCnpjCpfDest : "Não Informado"), xQtdColunas, " "));
            }
            // The separator after the consumer line is printed only for sales with a document;
            // cancellations continue straight to the footer.
            if (!cancelamento && (RetCnpjCpfDest.Length > 0))
            {
                sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            }

            return sbImpressao.ToString();
        }

        /// <summary>
        /// One line per item: item number, code padded to the widest code, description truncated to
        /// fit, then quantity, unit, unit price and item value right-aligned. Discount, surcharge
        /// and subtotal-share lines follow when their values are positive.
        /// </summary>
        private String Ret_ImpressaoDetalhesUmaLinha(DataTable tbDetalhes, Int32 xQtdColunas, Int32 xCasasDecimaisQtd, Int32 xCasasDecimaisValores)
        {
            StringBuilder sbImpressao = new StringBuilder();
            // The header is padded with spaces beyond 51 columns so its last columns line up with
            // wider paper, for example 56 columns insert five spaces after DESC.
            sbImpressao.AppendLine(Callebex.Tools.Core.Alinhamento.AlinhaEsquerda("###|COD|DESC" + (xQtdColunas > 51 ? new string(' ', xQtdColunas - 51) : string.Empty) + "|QTD|UN|VL UN R$|(VL TR R$)*|VL ITEM R$", " ", xQtdColunas));
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            String RetLinha;
            // Finds the length of the longest product code so every code column has the same
            // width. It sorts by length and takes the first row. An empty table yields null, which
            // makes the indexer throw.
            Int32 QtdMaxColCod = tbDetalhes.AsEnumerable().OrderByDescending(a => a["Det_cprod"].ToString().Length).AsQueryable().FirstOrDefault()["Det_cprod"].ToString().Length;
            foreach (DataRow rowDetalhes in tbDetalhes.Rows)
            {
                // The right-hand part starts with a space and holds quantity and unit price with
                // the caller's decimal places, followed by the item value right-aligned in seven
                // characters.
                String RetLinhaProd = " " + Tools.Core.Converte.ToStringDecimal(rowDetalhes["Det_qcom"], xCasasDecimaisQtd) + " " + Tools.Core.Converte.ToString(rowDetalhes["Det_ucom"]) + " x " + Tools.Core.Converte.ToStringDecimal(rowDetalhes["Det_vuncom"], xCasasDecimaisValores) + " " + Tools.Core.Alinhamento.AlinhaDireita(Tools.Core.Converte.ToString(rowDetalhes["Det_vprod"]), " ", 7);
                // For item 1 with code "123" and widest code 5, this gives "001 " + "123  " + " ",
                // ten characters.
                String RetLinhaCod = Tools.Core.Converte.ToInt(rowDetalhes["Det_nItem"]).ToString("000") + " " + Tools.Core.Alinhamento.AlinhaEsquerda(Tools.Core.Converte.ToString(rowDetalhes["Det_cprod"]), " ", QtdMaxColCod) + " ";
                // The description gets whatever width remains. On 48 columns with a ten-character
                // code part and a 22-character product part, the width argument is 16.
                String RetLinhaDescricao = Tools.Core.Converte.ToString(rowDetalhes["Det_xprod"], xQtdColunas - RetLinhaProd.Length - RetLinhaCod.Length);
                RetLinha = RetLinhaCod + RetLinhaDescricao;
                // The product part is right-aligned into the space left after code and
                // description, so it ends at the last column.
                sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita(RetLinhaProd, " ", xQtdColunas - RetLinha.Length));
                // Extra product information, when present, is centred and wrapped on its own lines
                // under the item.
                if (rowDetalhes["Det_infadprod"].ToString().Length > 0)
                {
                    sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, rowDetalhes["Det_infadprod"].ToString(), xQtdColunas, " "));
                }
                // Each adjustment prints only when its value converted with two places is
                // positive. Discounts carry a "- " prefix and surcharges "+ ", right-aligned after
                // the label.
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vdesc"].ToString(), 2) > 0)
                {
                    RetLinha = "Desconto sobre item";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("- " + Tools.Core.Converte.ToString(rowDetalhes["Det_vdesc"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_voutro"].ToString(), 2) > 0)
                {
                    RetLinha = "Acrescimo sobre item";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+ " + Tools.Core.Converte.ToString(rowDetalhes["Det_voutro"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vratdesc"].ToString(), 2) > 0)
                {
                    RetLinha = "Rateio de desconto sobre subtotal";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("- " + Tools.Core.Converte.ToString(rowDetalhes["Det_vratdesc"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vratacr"].ToString(), 2) > 0)
                {
                    RetLinha = "Rateio de acrescimo sobre subtotal";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+ " + Tools.Core.Converte.ToString(rowDetalhes["Det_vratacr"]), " ", xQtdColunas - RetLinha.Length));
                }
            }
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Two lines per item. The first holds item number, code and quantity x unit price with the
        /// approximate tax value in brackets. The second holds the description with the item value
        /// at the right. Adjustment lines follow as in the one-line layout.
        /// </summary>
        private String Ret_ImpressaoDetalhesDuasLinhas(DataTable tbDetalhes, Int32 xQtdColunas, Int32 xCasasDecimaisQtd, Int32 xCasasDecimaisValores)
        {
            StringBuilder sbImpressao = new StringBuilder();

            // The COD title is centred in the columns left after the 32 fixed-width characters of
            // the rest of the header.
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("###|" + Tools.Core.Alinhamento.AlinhaCentro("COD", " ", xQtdColunas - 32) + "|QTD|UN|VL UN R$|(VL TR R$)*", " ", xQtdColunas));
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("DESCRICAO", " ", xQtdColunas - 12) + "| VL ITEM R$");
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            String RetLinha;
            Int32 QtdMaxColCod = tbDetalhes.AsEnumerable().OrderByDescending(a => a["Det_cprod"].ToString().Length).AsQueryable().FirstOrDefault()["Det_cprod"].ToString().Length;
            foreach (DataRow rowDetalhes in tbDetalhes.Rows)
            {
                // The approximate tax value (Det_vItem12741) is shown in brackets, matching "(VL
                // TR R$)*" in the header.
                String RetLinhaProd = " " + Tools.Core.Converte.ToStringDecimal(rowDetalhes["Det_qcom"], xCasasDecimaisQtd) + " " + Tools.Core.Converte.ToString(rowDetalhes["Det_ucom"]) + " x " + Tools.Core.Converte.ToStringDecimal(rowDetalhes["Det_vuncom"], xCasasDecimaisValores) + " (" + Tools.Core.Converte.ToString(rowDetalhes["Det_vItem12741"]) + ")";
                String RetLinhaCod = Tools.Core.Converte.ToInt(rowDetalhes["Det_nItem"]).ToString("000") + " " + Tools.Core.Alinhamento.AlinhaEsquerda(Tools.Core.Converte.ToString(rowDetalhes["Det_cprod"]), " ", QtdMaxColCod) + " ";
                sbImpressao.AppendLine(RetLinhaCod + Tools.Core.Alinhamento.AlinhaDireita(RetLinhaProd, " ", xQtdColunas - RetLinhaCod.Length));
                // The item value is reformatted with F2 and two leading spaces, and the
                // description is left-aligned into the remaining width, so the value ends at the
                // last column.
                String RetLinhaDescricao = "  " + Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vprod"], 2).ToString("F2");
                sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda(" " + rowDetalhes["Det_xprod"].ToString(), " ", xQtdColunas - RetLinhaDescricao.Length) + RetLinhaDescricao);
                if (rowDetalhes["Det_infadprod"].ToString().Length > 0)
                {
                    sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, rowDetalhes["Det_infadprod"].ToString(), xQtdColunas, " "));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vdesc"].ToString(), 2) > 0)
                {
                    RetLinha = "Desconto sobre item";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("- " + Tools.Core.Converte.ToString(rowDetalhes["Det_vdesc"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_voutro"].ToString(), 2) > 0)
                {
                    RetLinha = "Acrescimo sobre item";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+ " + Tools.Core.Converte.ToString(rowDetalhes["Det_voutro"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vratdesc"].ToString(), 2) > 0)
                {
                    RetLinha = "Rateio de desconto sobre subtotal";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("- " + Tools.Core.Converte.ToString(rowDetalhes["Det_vratdesc"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(rowDetalhes["Det_vratacr"].ToString(), 2) > 0)
                {
                    RetLinha = "Rateio de acrescimo sobre subtotal";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+ " + Tools.Core.Converte.ToString(rowDetalhes["Det_vratacr"]), " ", xQtdColunas - RetLinha.Length));
                }
            }
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Chooses the item layout for the Mini model. Codes longer than five characters on paper
        /// narrower than 52 columns get the two-line layout, and everything else gets one line.
        /// </summary>
        private String Ret_ImpressaoDetalhesAuto(DataTable tbDetalhes, Int32 xQtdColunas, Int32 xCasasDecimaisQtd, Int32 xCasasDecimaisValores)
        {
            try
            {
                Int32 QtdMaxColCod = tbDetalhes.AsEnumerable().OrderByDescending(a => a["Det_cprod"].ToString().Length).AsQueryable().FirstOrDefault()["Det_cprod"].ToString().Length;
                // For example, on 48 columns an eight-character code gives two lines, while
                // five-character codes keep one line at any width.
                if (QtdMaxColCod > 5 && xQtdColunas < 52)
                {
                    return Ret_ImpressaoDetalhesDuasLinhas(tbDetalhes, xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores);
                }
                return Ret_ImpressaoDetalhesUmaLinha(tbDetalhes, xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores);
            }
            catch
            {
                // Any exception while measuring codes, including the null row from an empty table,
                // falls back to the two-line layout.
                return Ret_ImpressaoDetalhesDuasLinhas(tbDetalhes, xQtdColunas, xCasasDecimaisQtd, xCasasDecimaisValores);
            }
        }

        /// <summary>
        /// Prints the subtotal block when any adjustment exists, then the bold total, one line per
        /// payment, change when positive, the xcampo/xtexto note, and a separator.
        /// </summary>
        private String Ret_ImpressaoTotal(DataTable tbTotal, DataTable tbPgto, Int32 xQtdColunas)
        {
            String RetLinha;
            StringBuilder sbImpressao = new StringBuilder();
            // The subtotal block is shown only when at least one of item discount, item surcharge,
            // subtotal discount or subtotal surcharge is positive; otherwise only TOTAL is
            // printed.
            if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vdesc"].ToString(), 2) > 0 || Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_voutro"].ToString(), 2) > 0 || Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vdescsubtot"].ToString(), 2) > 0 || Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vacressubtot"].ToString(), 2) > 0)
            {
                RetLinha = "SUBTOTAL";
                // This branch is taken only when the paper is no wider than the eight-character
                // label; there the label and value are wrapped instead of padded.
                if (xQtdColunas - RetLinha.Length <= 0)
                {
                    sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Direita, RetLinha + " " + Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_vprod"]), xQtdColunas, " "));
                }
                else
                {
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita(Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_vprod"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vdesc"].ToString(), 2) > 0)
                {
                    RetLinha = " DESCONTO SOBRE ITENS";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("-" + Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_vdesc"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_voutro"].ToString(), 2) > 0)
                {
                    RetLinha = " ACRESCIMO SOBRE ITENS";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+" + Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_voutro"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vdescsubtot"].ToString(), 2) > 0)
                {
                    RetLinha = " DESCONTO SUBTOTAL";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("- " + Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_vdescsubtot"]), " ", xQtdColunas - RetLinha.Length));
                }
                if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Total_vacressubtot"].ToString(), 2) > 0)
                {
                    RetLinha = "ACRESCIMO SUBTOTAL";
                    sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita("+ " + Tools.Core.Converte.ToString(tbTotal.Rows[0]["Total_vacressubtot"]), " ", xQtdColunas - RetLinha.Length));
                }
            }
            sbImpressao.Append("<n>");
            RetLinha = "TOTAL R$";
            // The total is the text of Total_vcfe as stored from the parsed decimal, right-aligned
            // after "TOTAL R$".
            sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita(tbTotal.Rows[0]["Total_vcfe"].ToString(), " ", xQtdColunas - RetLinha.Length));
            sbImpressao.Append("</n>");
            foreach (DataRow rowPgto in tbPgto.Rows)
            {
                // Pgto_cMP holds the payment enum member name, for example "Cartao_de_Credito",
                // printed as "Cartao de Credito". The width uses the length before replacement,
                // which is the same, since the replacement swaps characters one for one.
                sbImpressao.AppendLine(" " + rowPgto["Pgto_cMP"].ToString().Replace("_", " ") + Tools.Core.Alinhamento.AlinhaDireita(rowPgto["Pgto_vMP"].ToString(), " ", xQtdColunas - (rowPgto["Pgto_cMP"].ToString().Length + 1)));
            }
            // The change line appears in bold only when Pgto_vtroco is positive.
            if (Tools.Core.Converte.ToDecimal(tbTotal.Rows[0]["Pgto_vtroco"], 2) > 0)
            {
                RetLinha = "Troco R$";
                sbImpressao.Append("<n>");
                sbImpressao.AppendLine(RetLinha + Tools.Core.Alinhamento.AlinhaDireita(tbTotal.Rows[0]["Pgto_vtroco"].ToString(), " ", xQtdColunas - RetLinha.Length));
                sbImpressao.Append("</n>");
            }
            // Prints the xcampo and xtexto pair when either is non-blank, centred and wrapped.
            // Append rather than AppendLine is used, so the separator follows directly.
            if (!String.IsNullOrWhiteSpace(tbTotal.Rows[0]["InfAdic_xcampo"].ToString()) || !String.IsNullOrWhiteSpace(tbTotal.Rows[0]["InfAdic_xtexto"].ToString()))
            {
                sbImpressao.Append(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, Tools.Core.Converte.ToString(tbTotal.Rows[0]["InfAdic_xcampo"]) + " " + Tools.Core.Converte.ToString(tbTotal.Rows[0]["InfAdic_xtexto"]), xQtdColunas, " "));
            }
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Prints the delivery block only when a street is present; otherwise it returns an empty
        /// string and the caller skips it.
        /// </summary>
        private String Ret_ImpressaoEnderecoEntrega(DataTable tbEndereco, Int32 xQtdColunas)
        {
            String Ret_Entrega_xlgr = Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xlgr"]);
            // When the XML has no delivery element, PreencheEntrega returns an empty entrega, so
            // this check is what suppresses the block.
            if (String.IsNullOrWhiteSpace(Ret_Entrega_xlgr))
            {
                return String.Empty;
            }
            StringBuilder sbImpressao = new StringBuilder();
            sbImpressao.AppendLine("DADOS PARA ENTREGA");
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro,
                "Endereco: " +
                Ret_Entrega_xlgr +
                (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_nro"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_nro"])) +
                (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xcpl"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xcpl"])) +
                (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xbairro"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xbairro"])) +
                (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xmun"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_xmun"])) +
                (String.IsNullOrEmpty(Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_uf"])) ? String.Empty : " " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Entrega_uf"])), xQtdColunas, " "));
            // The recipient line uses the buyer name from dest, not a separate delivery name.
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, "Destinatario: " + Tools.Core.Converte.ToString(tbEndereco.Rows[0]["Dest_xnome"]), xQtdColunas, " "));
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Prints the taxpayer observations from InfAdic_infcpl, one wrapped and centred block per
        /// line, followed by a blank line. A blank field returns an empty string.
        /// </summary>
        private String Ret_ImpressaoObservacoesContribuinte(DataTable tbEndereco, Int32 xQtdColunas)
        {
            String RetInfComCpl = Tools.Core.Converte.ToString(tbEndereco.Rows[0]["InfAdic_infcpl"]);
            if (String.IsNullOrWhiteSpace(RetInfComCpl))
            {
                return String.Empty;
            }
            StringBuilder sbImpressao = new StringBuilder();
            sbImpressao.AppendLine("OBSERVACOES DO CONTRIBUINTE");
            // Splits on the two-character text backslash followed by n, not on real newline
            // characters. A literal "\n" inside infCpl therefore starts a new printed line.
            String[] linhas = RetInfComCpl.Split(new[] {"\\n"}, StringSplitOptions.None);
            foreach (String line in linhas)
            {
                sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, line, xQtdColunas, " "));
            }
            sbImpressao.AppendLine();
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Prints the approximate tax sentence with the value formatted to two decimals and wrapped
        /// to the paper width, then a separator.
        /// </summary>
        private String Ret_ImpressaoLei12741(decimal ValorTributos, Int32 xQtdColunas)
        {
            StringBuilder sbImpressao = new StringBuilder();
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Centro, String.Format("Valor aproximado dos tributos deste cupom (conforme Lei Fed. 12.741/2012) R$ {0}", Tools.Core.Converte.ToStringDecimal(ValorTributos, 2)), xQtdColunas, " "));
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhaEsquerda("-", "-", xQtdColunas));
            return sbImpressao.ToString();
        }

        /// <summary>
        /// Prints the SAT serial number, emission date and time, the access key in groups of four,
        /// a barcode, the QR code and a cut command. It reads only row 0, and all columns it needs
        /// exist in both the sale and the cancellation table.
        /// </summary>
        private String Ret_ImpressaoRodape(DataTable tbRodape, Int32 xQtdColunas)
        {
            StringBuilder sbImpressao = new StringBuilder();
            // Inserts dots after the third and sixth digits: "123456789" becomes "123.456789" and
            // then "123.456.789". The serial must have at least seven characters or Insert throws.
            String RetImpressao = Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_nseriesat"]).Insert(3, ".").Insert(7, ".");
            sbImpressao.Append("<n>");
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, "SAT No. " + RetImpressao, xQtdColunas, " "));
            sbImpressao.Append("</n>");
            // The eight-digit date is formatted as "####-##-##", parsed by ToDate and reprinted
            // day first. The time is formatted as "##:##:##", which drops a leading zero, for
            // example "093015" becomes 93015 and then "9:30:15".
            RetImpressao = Tools.Core.Converte.ToDate(Tools.Core.Converte.ToLong(tbRodape.Rows[0]["Ide_demi"]).ToString("####-##-##")).ToString("dd/MM/yyyy") + " - " + Tools.Core.Converte.ToLong(tbRodape.Rows[0]["Ide_hemi"]).ToString("##:##:##");
            sbImpressao.AppendLine(Tools.Core.Alinhamento.AlinhamentoMultiLinhasComEspaco(Tools.Core.Alinhamento.Orientacao.Esquerda, RetImpressao, xQtdColunas, " "));
            sbImpressao.AppendLine();
            // Removes the "CFe" prefix so only the digits of the key remain for grouping.
            String RetChaveAcesso = Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_id"]).Replace("CFe", string.Empty);
            // Inserts a space at positions 4, 9, 14 and so on up to 49, ten spaces in all. A
            // 44-digit key becomes eleven groups of four, 54 characters long. A shorter key makes
            // Insert throw.
            for (int i = 4; i < 54; i = i + 5)
            {
                RetChaveAcesso = RetChaveAcesso.Insert(i, " ");
            }
            // The QR payload uses the CPF, then the CNPJ, and an empty string when neither exists.
            // The trailing check keeps whitespace-only values from being used.
            String RetCnpjCpfDest = Tools.Core.Converte.ToString(tbRodape.Rows[0]["Dest_cpf"]);
            if (String.IsNullOrWhiteSpace(RetCnpjCpfDest))
            {
                RetCnpjCpfDest = Tools.Core.Converte.ToString(tbRodape.Rows[0]["Dest_cnpj"]);
                if (String.IsNullOrWhiteSpace(RetCnpjCpfDest))
                {
                    RetCnpjCpfDest = String.Empty;
                }
            }
            sbImpressao.Append("<centro> ");
            sbImpressao.AppendLine(RetChaveAcesso);
            // The barcode content is the key without the prefix, passed through Converte.ToBase64
            // before being placed in the <barcode> tag.
            String RetChaveAcessoConvert = Tools.Core.Converte.ToBase64(Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_id"]).Replace("CFe", string.Empty));

            sbImpressao.Append("<esquerda>");
            sbImpressao.Append("<barcode altura=\"25\" largura=\"0\" legenda=\"0\" orientacao=\"0\">" + RetChaveAcessoConvert + "</barcode>");

            sbImpressao.Append("<centro>");
            // The QR payload joins five parts with "|": key, date followed directly by time, total
            // with the dot decimal rewrite, consumer document, and the QR signature. An empty
            // document still leaves its separator in place.
            sbImpressao.AppendLine("<qrCODE>" + Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_id"]).Replace("CFe", string.Empty)
                                        + "|" + Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_demi"])
                                        + Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_hemi"])
                                        + "|" + Tools.Core.Converte.ToString(tbRodape.Rows[0]["Total_vcfe"]).Replace(".", "").Replace(",", ".")
                                        + "|" + RetCnpjCpfDest
                                        + "|" + Tools.Core.Converte.ToString(tbRodape.Rows[0]["Ide_assinaturaQRCODE"])
                                        + "</qrCODE>");
            sbImpressao.Append(" <esquerda>");
            // The cut command is the last element, so anything appended after the footer, such as
            // the gerencial footer, comes after the cut.
            sbImpressao.AppendLine("<guilhotina>");
            return sbImpressao.ToString();
        }
        #endregion

        #region Tratamento de Retorno
        /// <summary>
        /// Parses a sale XML into a DataSet whose tables the printer reads by name: tbNota with one
        /// row for the coupon, tbProdutoCompleto and the per-tax tables with one row per item, and
        /// tbPgto with one row per payment. Each Preenche* step returns null on failure after
        /// setting RetNumero/RetTexto, and this method then returns null without building anything.
        /// </summary>
        private DataSet RetDsCFeSat(String xArquivoXml)
        {
            RetNumero = 0;
            RetTexto = String.Empty;
            // A null, empty or whitespace string is refused before parsing, with its own message.
            if (String.IsNullOrWhiteSpace(xArquivoXml))
            {
                RetNumero = 1;
                RetTexto = "Informe o XML.";
                return null;
            }
            try
            {
                // Malformed XML makes XDocument.Parse throw, and the catch below reports the
                // parser's message with RetNumero 1.
                XDocument xDoc = XDocument.Parse(xArquivoXml, LoadOptions.None);
                // The flag false makes PreencheIde take the key from the infCFe Id attribute
                // rather than chCanc.
                ide _ide = PreencheIde(ref xDoc, false);
                if (_ide == null) { return null; }
                emit _emit = PreencheEmit(ref xDoc);
                if (_emit == null) { return null; }
                dest _dest = PreencheDest(ref xDoc);
                if (_dest == null) { return null; }
                // A missing delivery element is not a failure, because PreencheEntrega returns an
                // empty object; null here means the element existed but could not be read.
                entrega _entrega = PreencheEntrega(ref xDoc);
                if (_entrega == null) { return null; }
                List<det> _det = PreencheDet(ref xDoc);
                if (_det == null) { return null; }
                total _total = PreencheTotal(ref xDoc);
                if (_total == null) { return null; }
                pgto _pgto = PreenchePgto(ref xDoc);
                if (_pgto == null) { return null; }
                infAdic _infadic = PreencheInfAdic(ref xDoc);
                if (_infadic == null) { return null; }
                // The DataSet name is only a label; the formatters look up tables by TableName,
                // not by DataSet name.
                DataSet dsZenlenex9Impressao = new DataSet("dsZenlenex006");
                using (DataTable dtNota = RetTabNota(_ide, _emit, _dest, _entrega, _total, _pgto, _infadic))
                {
                    dsZenlenex9Impressao.Tables.Add(dtNota);
                }
                // All item tables are created empty first and then filled with one row per item,
                // so their row order follows the det order in the document.
                DataTable dtProdCompl = RetTabProdutoCompleto();
                DataTable dtProduto = RetTabProduto();
                DataTable dtProdutoIcms = RetTabProdutoIcms();
                DataTable dtProdutoPis = RetTabProdutoPis();
                DataTable dtProdutoPisST = RetTabProdutoPisST();
                DataTable dtProdutoCofins = RetTabProdutoCofins();
                DataTable dtProdutoCofinsST = RetTabProdutoCofinsST();
                DataTable dtProdutoISSQN = RetTabProdutoISSQN();
                DataTable dtPgtoDetalhes = RetTabPgtoDetalhes();
                foreach (det _detItem in _det)
                {
                    // Each item adds one row to every item table, keyed by nItem in the first
                    // column.
                    PreencheDataTableDetalhe(_detItem, ref dtProdCompl, ref dtProduto, ref dtProdutoIcms, ref dtProdutoPis, ref dtProdutoPisST, ref dtProdutoCofins, ref dtProdutoCofinsST, ref dtProdutoISSQN);
                }
                foreach (pgto.MP _mpItem in _pgto.MeiosDePagamento)
                {
                    PreencheDataTablePgtoDetalhe(_mpItem, ref dtPgtoDetalhes);
                }
                //Inserindo Tabelas no DataSet
                dsZenlenex9Impressao.Tables.Add(dtProdCompl);
                // The formatters read tbNota, tbProdutoCompleto and tbPgto. The other tables are
                // added to the DataSet alongside them.
                dsZenlenex9Impressao.Tables.Add(dtProduto);
                dsZenlenex9Impressao.Tables.Add(dtProdutoIcms);
                dsZenlenex9Impressao.Tables.Add(dtProdutoPis);
                dsZenlenex9Impressao.Tables.Add(dtProdutoPisST);
                dsZenlenex9Impressao.Tables.Add(dtProdutoCofinsST);
                dsZenlenex9Impressao.Tables.Add(dtProdutoISSQN);
                dsZenlenex9Impressao.Tables.Add(dtPgtoDetalhes);
                //Dispondo Tabelas XML
                dtProdCompl.Dispose();
                dtProduto.Dispose();
                dtProdutoIcms.Dispose();
                dtProdutoPis.Dispose();
                dtProdutoPisST.Dispose();
                dtProdutoCofinsST.Dispose();
                dtProdutoISSQN.Dispose();
                dtPgtoDetalhes.Dispose();
                return dsZenlenex9Impressao;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Parses a cancellation XML into the single tbNota-shaped table used by the cancellation
        /// printout. It reads only ide, emit, dest, total and infAdic, and has the same
        /// null-on-failure convention.
        /// </summary>
        private DataTable RetDsCFeSatCancelamento(String xArquivoXml)
        {
            RetNumero = 0;
            RetTexto = String.Empty;
            if (String.IsNullOrWhiteSpace(xArquivoXml))
            {
                RetNumero = 1;
                RetTexto = "Informe o XML.";
                return null;
            }
            try
            {
                XDocument xDoc = XDocument.Parse(xArquivoXml, LoadOptions.None);
                // The flag true makes the key come from the infCFe chCanc attribute; the
                // cancellation header later slices it and the footer prints it.
                ide _ide = PreencheIde(ref xDoc, true);
                if (_ide == null) { return null; }
                emit _emit = PreencheEmit(ref xDoc);
                if (_emit == null) { return null; }
                dest _dest = PreencheDest(ref xDoc);
                if (_dest == null) { return null; }
                total _total = PreencheTotal(ref xDoc);
                if (_total == null) { return null; }
                infAdic _infadic = PreencheInfAdic(ref xDoc);
                if (_infadic == null) { return null; }
                return RetTabCancelamento(_ide, _emit, _dest, _total, _infadic);
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Reads the first &lt;ide&gt; element anywhere in the document into CFeSAT's ide subclass,
        /// then takes the coupon key from infCFe. Any exception, including a missing element or
        /// attribute, is replaced by a fixed "identification not found" message.
        /// </summary>
        private ide PreencheIde(ref XDocument xDoc, Boolean cancelamento)
        {
            try
            {
                // First() throws when the document has no ide element, and that exception goes to
                // the catch. Missing child elements are passed to Converte as null.
                ide _ide = xDoc.Descendants("ide").Select(x => new ide
                {
                    cUF = Tools.Core.Converte.ToInt(x.Element("cUF")),
                    cNF = Tools.Core.Converte.ToInt(x.Element("cNF")),
                    mod = (Byte)Tools.Core.Converte.ToInt(x.Element("mod")),
                    nserieSAT = Tools.Core.Converte.ToString(x.Element("nserieSAT"), 9),
                    nCFe = Tools.Core.Converte.ToInt(x.Element("nCFe")),
                    dEmi = Tools.Core.Converte.ToString(x.Element("dEmi"), 8),
                    hEmi = Tools.Core.Converte.ToString(x.Element("hEmi"), 6),
                    cDV = (Byte)Tools.Core.Converte.ToInt(x.Element("cDV")),
                    tpAmb = (Byte)Tools.Core.Converte.ToInt(x.Element("tpAmb")),
                    CNPJ = Tools.Core.Converte.ToString(x.Element("CNPJ"), 14),
                    signAC = Tools.Core.Converte.ToString(x.Element("signAC"), 344),
                    assinaturaQRCODE = Tools.Core.Converte.ToString(x.Element("assinaturaQRCODE"), 344),
                    numeroCaixa = Tools.Core.Converte.ToInt(x.Element("numeroCaixa"))
                }).First();
                // Sale documents carry the key in the Id attribute and cancellations in chCanc.
                // Asking for the wrong one throws in First() and fails the parse.
                if (cancelamento)
                {
                    _ide.id = Tools.Core.Converte.ToString(xDoc.Descendants("infCFe").Attributes("chCanc").First().Value);
                }
                else
                {
                    _ide.id = Tools.Core.Converte.ToString(xDoc.Descendants("infCFe").Attributes("Id").First().Value);
                }
                return _ide;
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de identificação do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Reads the first &lt;emit&gt; element, with optional trade name, number, complement and
        /// IM defaulting to empty strings. enderEmit must exist, because its children are read
        /// without a null check.
        /// </summary>
        private emit PreencheEmit(ref XDocument xDoc)
        {
            try
            {
                // A missing cRegTribISSQN becomes 0, NaoInformado, before the cast to the enum.
                return xDoc.Descendants("emit").Select(x => new emit
                {
                    CNPJ = Tools.Core.Converte.ToString(x.Element("CNPJ"), 14),
                    xNome = Tools.Core.Converte.ToString(x.Element("xNome"), 60),
                    xFant = x.Element("xFant") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("xFant"), 60),
                    xLgr = Tools.Core.Converte.ToString(x.Element("enderEmit").Element("xLgr"), 60),
                    nro = x.Element("enderEmit").Element("nro") == null? String.Empty : Tools.Core.Converte.ToString(x.Element("enderEmit").Element("nro"), 60),
                    xCpl = x.Element("enderEmit").Element("xCpl") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("enderEmit").Element("xCpl"), 60),
                    xBairro = Tools.Core.Converte.ToString(x.Element("enderEmit").Element("xBairro"), 60),
                    xMun = Tools.Core.Converte.ToString(x.Element("enderEmit").Element("xMun"), 60),
                    CEP = Tools.Core.Converte.ToString(x.Element("enderEmit").Element("CEP"), 8),
                    IE = Tools.Core.Converte.ToString(x.Element("IE"), 14),
                    IM = x.Element("IM") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("IM"), 15),
                    cRegTrib = (Byte)Tools.Core.Converte.ToInt(x.Element("cRegTrib")),
                    cRegTribISSQN = (emit.RegimeTributacaoISSQN)(x.Element("cRegTribISSQN") == null ? 0 : Tools.Core.Converte.ToInt(x.Element("cRegTribISSQN"))),
                    indRatISSQN = Tools.Core.Converte.ToString(x.Element("indRatISSQN"), 1)
                }).First();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados do emitente do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Reads the first &lt;dest&gt; element. All three fields are optional and default to empty
        /// strings, but the dest element itself must exist or First() fails the parse.
        /// </summary>
        private dest PreencheDest(ref XDocument xDoc)
        {
            try
            {
                return xDoc.Descendants("dest").Select(x => new dest
                {
                    CNPJ = x.Element("CNPJ") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("CNPJ"), 14),
                    CPF = x.Element("CPF") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("CPF"), 11),
                    xNome = x.Element("xNome") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("xNome"), 60)
                }).First();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados do destinatário do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Returns an empty entrega when the document has no delivery element, so absence is not
        /// treated as an error.
        /// </summary>
        private entrega PreencheEntrega(ref XDocument xDoc)
        {
            try
            {
                // Only street, number, district, city and state are read without null checks; the
                // complement defaults to an empty string.
                if (!xDoc.Descendants("entrega").Any())
                {
                    return new entrega();
                }
                return xDoc.Descendants("entrega").Select(x => new entrega
                {
                    xLgr = Tools.Core.Converte.ToString(x.Element("xLgr"), 60),
                    nro = Tools.Core.Converte.ToString(x.Element("nro"), 60),
                    xCpl = x.Element("xCpl") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("xCpl"), 60),
                    xBairro = Tools.Core.Converte.ToString(x.Element("xBairro"), 60),
                    xMun = Tools.Core.Converte.ToString(x.Element("xMun"), 60),
                    UF = Tools.Core.Converte.ToString(x.Element("UF"), 2)
                }).First();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de entrega do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Reads every &lt;det&gt; in the document into a list. Each item's ICMS, PIS and COFINS
        /// values come from the first descendant group under the tax element, whatever its name.
        /// Missing ST and ISSQN groups give zeros or empty strings. Any exception fails the whole
        /// list.
        /// </summary>
        private List<det> PreencheDet(ref XDocument xDoc)
        {
            try
            {
                // CEST is read from the CEST element when present, and otherwise from the
                // obsFiscoDet entry labelled exactly "Cod. CEST". The ANP code comes only from its
                // labelled entry. The prod and imposto elements must exist for every item.
                return xDoc.Descendants("det").Select(x => new det
                {
                    nItem = (Int16)Tools.Core.Converte.ToInt(Tools.Core.Converte.ToString(x.Attribute("nItem")?.Value, 3)),
                    cProd = Tools.Core.Converte.ToString(x.Element("prod").Element("cProd"), 60),
                    cEan = Tools.Core.Converte.ToString(x.Element("prod").Element("cEAN"), 14),
                    xProd = Tools.Core.Converte.ToString(x.Element("prod").Element("xProd"), 120),
                    NCM = Tools.Core.Converte.ToString(x.Element("prod").Element("NCM"), 8),
                    CEST = x.Element("prod").Element("CEST") != null ?
                           Tools.Core.Converte.ToInt(x.Element("prod").Element("CEST")) :
                           Tools.Core.Converte.ToInt(x.Element("prod").Elements("obsFiscoDet").Where(d => d.Attribute("xCampoDet").Value == "Cod. CEST")?.FirstOrDefault()?.Element("xTextoDet")),
                    CodANP = Tools.Core.Converte.ToString(x.Element("prod").Elements("obsFiscoDet").Where(d => d.Attribute("xCampoDet").Value == "Cód. Produto ANP")?.FirstOrDefault()?.Element("xTextoDet"), 9),
                    CFOP = Tools.Core.Converte.ToString(x.Element("prod").Element("CFOP"), 4),
                    uCom = Tools.Core.Converte.ToString(x.Element("prod").Element("uCom"), 6),
                    qCom = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("qCom"), 4),
                    vUnCom = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vUnCom"), 3),
                    vProd = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vProd"), 2),
                    indRegra = Tools.Core.Converte.ToString(x.Element("prod").Element("indRegra"), 1),
                    vDesc = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vDesc"), 2),
                    vOutro = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vOutro"), 2),
                    vItem = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vItem"), 2),
                    vRatDesc = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vRatDesc"), 2),
                    vRatAcr = Tools.Core.Converte.ToDecimal(x.Element("prod").Element("vRatAcr"), 2),
                    vItem12741 = Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("vItem12741"), 2),
                    Orig = x.Element("imposto").Element("ICMS") == null ? 0 : Tools.Core.Converte.ToInt(x.Element("imposto").Element("ICMS").Descendants().First().Element("Orig")),
                    CST_CSOSN = x.Element("imposto").Element("ICMS") == null ? String.Empty : x.Element("imposto").Element("ICMS").Descendants().First().Element("CST") == null ? Tools.Core.Converte.ToString(x.Element("imposto").Element("ICMS").Descendants().First().Element("CSOSN"), 0) : Tools.Core.Converte.ToString(x.Element("imposto").Element("ICMS").Descendants().First().Element("CST"), 0),
                    pICMS = x.Element("imposto").Element("ICMS") == null || x.Element("imposto").Element("ICMS").Descendants().First().Element("pICMS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ICMS").Descendants().First().Element("pICMS"), 2),
                    vICMS = x.Element("imposto").Element("ICMS") == null || x.Element("imposto").Element("ICMS").Descendants().First().Element("vICMS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ICMS").Descendants().First().Element("vICMS"), 2),
                    CST_PIS = x.Element("imposto").Element("PIS") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("PIS").Descendants().First().Element("CST"), 0),
                    vBC_PIS = x.Element("imposto").Element("PIS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PIS").Descendants().First().Element("vBC"), 2),
                    pPIS = x.Element("imposto").Element("PIS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PIS").Descendants().First().Element("pPIS"), 4),
                    qBCProd_PIS = x.Element("imposto").Element("PIS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PIS").Descendants().First().Element("qBCProd"), 4),
                    vAliqProd_PIS = x.Element("imposto").Element("PIS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PIS").Descendants().First().Element("vAliqProd"), 4),
                    vPIS = x.Element("imposto").Element("PIS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PIS").Descendants().First().Element("vPIS"), 2),
                    vBC_PISST = x.Element("imposto").Element("PISST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PISST").Element("vBC"), 2),
                    pPIS_PISST = x.Element("imposto").Element("PISST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PISST").Element("pPIS"), 4),
                    qBCProd_PISST = x.Element("imposto").Element("PISST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PISST").Element("qBCProd"), 4),
                    vAliqProd_PISST = x.Element("imposto").Element("PISST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PISST").Element("vAliqProd"), 4),
                    vPIS_ST = x.Element("imposto").Element("PISST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("PISST").Element("vPIS"), 2),
                    CST_COFINS = x.Element("imposto").Element("COFINS") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("COFINS").Descendants().First().Element("CST"), 0),
                    vBC_COFINS = x.Element("imposto").Element("COFINS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINS").Descendants().First().Element("vBC"), 2),
                    pCOFINS = x.Element("imposto").Element("COFINS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINS").Descendants().First().Element("pCOFINS"), 4),
                    qBCProd_COFINS = x.Element("imposto").Element("COFINS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINS").Descendants().First().Element("qBCProd"), 4),
                    vAliqProd_COFINS = x.Element("imposto").Element("COFINS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINS").Descendants().First().Element("vAliqProd"), 4),
                    vCOFINS = x.Element("imposto").Element("COFINS") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINS").Descendants().First().Element("vCOFINS"), 2),
                    vBC_COFINSST = x.Element("imposto").Element("COFINSST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINSST").Element("vBC"), 2),
                    pCOFINS_COFINSST = x.Element("imposto").Element("COFINSST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINSST").Element("pCOFINS"), 4),
                    qBCProd_COFINSST = x.Element("imposto").Element("COFINSST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINSST").Element("qBCProd"), 4),
                    vAliqProd_COFINSST = x.Element("imposto").Element("COFINSST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINSST").Element("vAliqProd"), 4),
                    vCOFINS_ST = x.Element("imposto").Element("COFINSST") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("COFINSST").Element("vCOFINS"), 2),
                    vDeducISSQN = x.Element("imposto").Element("ISSQN") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ISSQN").Element("vDeducISSQN"), 2),
                    vBC = x.Element("imposto").Element("ISSQN") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ISSQN").Element("vBC"), 2),
                    vAliq_ISS = x.Element("imposto").Element("ISSQN") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ISSQN").Element("vAliq"), 2),
                    vISSQN = x.Element("imposto").Element("ISSQN") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("imposto").Element("ISSQN").Element("vISSQN"), 2),
                    cMunFG_ISS = x.Element("imposto").Element("ISSQN") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("ISSQN").Element("cMunFG"), 7),
                    cListServ_ISS = x.Element("imposto").Element("ISSQN") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("ISSQN").Element("cListServ"), 5),
                    cServTribMun_ISS = x.Element("imposto").Element("ISSQN") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("ISSQN").Element("cServTribMun"), 20),
                    cNatOp_ISS = x.Element("imposto").Element("ISSQN") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("ISSQN").Element("cNatOp"), 2),
                    indIncFisc_ISS = x.Element("imposto").Element("ISSQN") == null ? String.Empty : Tools.Core.Converte.ToString(x.Element("imposto").Element("ISSQN").Element("indIncFisc"), 1),
                    infAdProd = Tools.Core.Converte.ToString(x.Element("infAdProd"), 500)
                }).ToList();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de detalhamento dos produtos e impostos do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Reads the first &lt;total&gt; element. The ICMSTot, ISSQNtot and DescAcrEntr groups are
        /// optional and give zeros when absent, while vCFe and vCFeLei12741 are read directly from
        /// total.
        /// </summary>
        private total PreencheTotal(ref XDocument xDoc)
        {
            try
            {
                return xDoc.Descendants("total").Select(x => new total
                {
                    vICMS = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vICMS"), 2),
                    vProd = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vProd"), 2),
                    vDesc = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vDesc"), 2),
                    vPIS = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vPIS"), 2),
                    vCOFINS = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vCOFINS"), 2),
                    vPISST = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vPISST"), 2),
                    vCOFINSST = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vCOFINSST"), 2),
                    vOutro = x.Element("ICMSTot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ICMSTot").Element("vOutro"), 2),
                    vCFe = Tools.Core.Converte.ToDecimal(x.Element("vCFe"), 2),
                    vBC = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vBC"), 2),
                    vISS = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vISS"), 2),
                    vPIS_ISS = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vPIS"), 2),
                    vCOFINS_ISS = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vCOFINS"), 2),
                    vPISST_ISS = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vPISST"), 2),
                    vCOFINSST_ISS = x.Element("ISSQNtot") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("ISSQNtot").Element("vCOFINSST"), 2),
                    vDescSubtot = x.Element("DescAcrEntr") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("DescAcrEntr").Element("vDescSubtot"), 2),
                    vAcresSubtot = x.Element("DescAcrEntr") == null ? Decimal.Zero : Tools.Core.Converte.ToDecimal(x.Element("DescAcrEntr").Element("vAcresSubtot"), 2),
                    vCFeLei12741 = Tools.Core.Converte.ToDecimal(x.Element("vCFeLei12741"), 2)
                }).First();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de totalização do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// Reads the change from the first &lt;pgto&gt; and then every &lt;MP&gt; under every pgto
        /// element into MeiosDePagamento, replacing the empty list set by the base class.
        /// </summary>
        private pgto PreenchePgto(ref XDocument xDoc)
        {
            try
            {
                pgto xPgto = xDoc.Descendants("pgto").Select(x => new pgto
                {
                    vTroco = Tools.Core.Converte.ToDecimal(x.Element("vTroco"), 2)
                }).First();
                // cMP is cast straight to the enum, so a code with no matching member is kept as a
                // number and is printed as that number.
                xPgto.MeiosDePagamento = xDoc.Descendants("pgto").Elements("MP").Select(x => new pgto.MP
                {
                    cMP = (pgto.TipoPagamento)Tools.Core.Converte.ToInt(x.Element("cMP")),
                    vMP = Tools.Core.Converte.ToDecimal(x.Element("vMP"), 2),
                    cAdmC = (Byte)Tools.Core.Converte.ToInt(x.Element("cAdmC"))
                }).ToList();
                return xPgto;
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de pagamento do SAT CF-e não foram localizados.";
                return null;
            }
        }

        /// <summary>
        /// A document with no infAdic gets an empty object, and the printer then sees blank
        /// observation fields.
        /// </summary>
        private infAdic PreencheInfAdic(ref XDocument xDoc)
        {
            if (!xDoc.Descendants("infAdic").Any())
            {
                return new infAdic();
            }
            try
            {
                return xDoc.Descendants("infAdic").Select(x => new infAdic
                {
                    infCpl = Tools.Core.Converte.ToString(x.Element("infCpl"), 5000),
                    obsFisco = Tools.Core.Converte.ToString(x.Element("obsFisco"), 0)
                }).First();
            }
            catch
            {
                RetNumero = 1;
                RetTexto = "Os dados de detalhamento dos produtos e impostos do SAT CF-e não foram localizados.";
                return null;
            }
        }

        #region 
        /// <summary>
        /// Builds a one-row tbNota with only the columns the cancellation header and footer read.
        /// There are no delivery, payment or tax-detail columns, so the sale-only formatters cannot
        /// be used with it.
        /// </summary>
        private DataTable RetTabCancelamento(ide xIde, emit xEmit, dest xDest, total xTotal, infAdic xInfAdic)
        {
            DataTable dtNota = new DataTable();
            dtNota.TableName = "tbNota";
            dtNota.Columns.Add("Ide_id", typeof(String));
            dtNota.Columns.Add("Ide_cuf", typeof(String));
            dtNota.Columns.Add("Ide_cnf", typeof(String));
            dtNota.Columns.Add("Ide_mod", typeof(String));
            dtNota.Columns.Add("Ide_nseriesat", typeof(String));
            dtNota.Columns.Add("Ide_ncfe", typeof(String));
            dtNota.Columns.Add("Ide_demi", typeof(String));
            dtNota.Columns.Add("Ide_hemi", typeof(String));
            dtNota.Columns.Add("Ide_cdv", typeof(String));
            dtNota.Columns.Add("Ide_cnpj", typeof(String));
            dtNota.Columns.Add("Ide_signac", typeof(String));
            dtNota.Columns.Add("Ide_assinaturaQRCODE", typeof(String));
            dtNota.Columns.Add("Ide_numerocaixa", typeof(String));
            dtNota.Columns.Add("Emit_cnpj", typeof(String));
            dtNota.Columns.Add("Emit_xnome", typeof(String));
            dtNota.Columns.Add("Emit_xfant", typeof(String));
            dtNota.Columns.Add("Emit_xlgr", typeof(String));
            dtNota.Columns.Add("Emit_nro", typeof(String));
            dtNota.Columns.Add("Emit_xcpl", typeof(String));
            dtNota.Columns.Add("Emit_xbairro", typeof(String));
            dtNota.Columns.Add("Emit_xmun", typeof(String));
            dtNota.Columns.Add("Emit_cep", typeof(String));
            dtNota.Columns.Add("Emit_ie", typeof(String));
            dtNota.Columns.Add("Emit_im", typeof(String));
            dtNota.Columns.Add("Dest_cpf", typeof(String));
            dtNota.Columns.Add("Dest_cnpj", typeof(String));
            dtNota.Columns.Add("Total_vcfe", typeof(String));
            dtNota.Columns.Add("InfAdic_xcampo", typeof(String));
            dtNota.Columns.Add("InfAdic_xtexto", typeof(String));
            // Rows.Add assigns values by position, so this array must list the values in the same
            // order as the columns above. Adding or removing a column requires the same change
            // here.
            dtNota.Rows.Add(new Object[] { 
                xIde.id, xIde.cUF, xIde.cNF, xIde.mod, xIde.nserieSAT, xIde.nCFe, xIde.dEmi, xIde.hEmi, xIde.cDV, xIde.CNPJ, xIde.signAC, xIde.assinaturaQRCODE, xIde.numeroCaixa, 
                xEmit.CNPJ, xEmit.xNome, xEmit.xFant, xEmit.xLgr, xEmit.nro, xEmit.xCpl, xEmit.xBairro, xEmit.xMun, xEmit.CEP, xEmit.IE, xEmit.IM,
                xDest.CPF, xDest.CNPJ,
                xTotal.vCFe,
                xInfAdic.xCampo, xInfAdic.xTexto
            });
            return dtNota;
        }
        #endregion

        #region 
        /// <summary>
        /// Builds the one-row tbNota for a sale with identification, emitter, buyer, delivery,
        /// totals, change and extra information. Every value is stored in a string column, so
        /// decimals and enums are kept as their string forms.
        /// </summary>
        private DataTable RetTabNota(ide xIde, emit xEmit, dest xDest, entrega xEntrega, total xTotal, pgto xPgto, infAdic xInfAdic)
        {
            DataTable dtNota = new DataTable();
            dtNota.TableName = "tbNota";
            dtNota.Columns.Add("Ide_id", typeof(String));
            dtNota.Columns.Add("Ide_cuf", typeof(String));
            dtNota.Columns.Add("Ide_cnf", typeof(String));
            dtNota.Columns.Add("Ide_mod", typeof(String));
            dtNota.Columns.Add("Ide_nseriesat", typeof(String));
            dtNota.Columns.Add("Ide_ncfe", typeof(String));
            dtNota.Columns.Add("Ide_demi", typeof(String));
            dtNota.Columns.Add("Ide_hemi", typeof(String));
            dtNota.Columns.Add("Ide_cdv", typeof(String));
            dtNota.Columns.Add("Ide_tpamb", typeof(String));
            dtNota.Columns.Add("Ide_cnpj", typeof(String));
            dtNota.Columns.Add("Ide_signac", typeof(String));
            dtNota.Columns.Add("Ide_assinaturaQRCODE", typeof(String));
            dtNota.Columns.Add("Ide_numerocaixa", typeof(String));
            dtNota.Columns.Add("Emit_cnpj", typeof(String));
            dtNota.Columns.Add("Emit_xnome", typeof(String));
            dtNota.Columns.Add("Emit_xfant", typeof(String));
            dtNota.Columns.Add("Emit_xlgr", typeof(String));
            dtNota.Columns.Add("Emit_nro", typeof(String));
            dtNota.Columns.Add("Emit_xcpl", typeof(String));
            dtNota.Columns.Add("Emit_xbairro", typeof(String));
            dtNota.Columns.Add("Emit_xmun", typeof(String));
            dtNota.Columns.Add("Emit_cep", typeof(String));
            dtNota.Columns.Add("Emit_ie", typeof(String));
            dtNota.Columns.Add("Emit_im", typeof(String));
            dtNota.Columns.Add("Emit_cregtrib", typeof(String));
            dtNota.Columns.Add("Emit_cregtribissqn", typeof(String));
            dtNota.Columns.Add("Emit_indratissqn", typeof(String));
            dtNota.Columns.Add("Dest_cpf", typeof(String));
            dtNota.Columns.Add("Dest_cnpj", typeof(String));
            dtNota.Columns.Add("Dest_xnome", typeof(String));
            dtNota.Columns.Add("Entrega_xlgr", typeof(String));
            dtNota.Columns.Add("Entrega_nro", typeof(String));
            dtNota.Columns.Add("Entrega_xcpl", typeof(String));
            dtNota.Columns.Add("Entrega_xbairro", typeof(String));
            dtNota.Columns.Add("Entrega_xmun", typeof(String));
            dtNota.Columns.Add("Entrega_uf", typeof(String));
            dtNota.Columns.Add("Total_vicms", typeof(String));
            dtNota.Columns.Add("Total_vprod", typeof(String));
            dtNota.Columns.Add("Total_vdesc", typeof(String));
            dtNota.Columns.Add("Total_vpis", typeof(String));
            dtNota.Columns.Add("Total_vcofins", typeof(String));
            dtNota.Columns.Add("Total_vpisst", typeof(String));
            dtNota.Columns.Add("Total_vcofinsst", typeof(String));
            dtNota.Columns.Add("Total_voutro", typeof(String));
            dtNota.Columns.Add("Total_vcfe", typeof(String));
            dtNota.Columns.Add("Total_vbc", typeof(String));
            dtNota.Columns.Add("Total_viss", typeof(String));
            dtNota.Columns.Add("Total_vpisiss", typeof(String));
            dtNota.Columns.Add("Total_vcofinsiss", typeof(String));
            dtNota.Columns.Add("Total_vpisstiss", typeof(String));
            dtNota.Columns.Add("Total_vcofinsstiss", typeof(String));
            dtNota.Columns.Add("Total_vdescsubtot", typeof(String));
            dtNota.Columns.Add("Total_vacressubtot", typeof(String));
            dtNota.Columns.Add("Total_vcfelei12741", typeof(String));
            dtNota.Columns.Add("Pgto_vtroco", typeof(String));
            dtNota.Columns.Add("InfAdic_infcpl", typeof(String));
            dtNota.Columns.Add("InfAdic_obsFisco", typeof(String));
            dtNota.Columns.Add("InfAdic_xcampo", typeof(String));
            dtNota.Columns.Add("InfAdic_xtexto", typeof(String));
            // Values are positional and must follow the column order exactly. Swapping two entries
            // would silently print one field under another's label.
            dtNota.Rows.Add(new Object[] { 
                xIde.id, xIde.cUF, xIde.cNF, xIde.mod, xIde.nserieSAT, xIde.nCFe, xIde.dEmi, xIde.hEmi, xIde.cDV, xIde.tpAmb, xIde.CNPJ, xIde.signAC, xIde.assinaturaQRCODE, xIde.numeroCaixa, 
                xEmit.CNPJ, xEmit.xNome, xEmit.xFant, xEmit.xLgr, xEmit.nro, xEmit.xCpl, xEmit.xBairro, xEmit.xMun, xEmit.CEP, xEmit.IE, xEmit.IM, xEmit.cRegTrib, xEmit.cRegTribISSQN, xEmit.indRatISSQN,
                xDest.CPF, xDest.CNPJ, xDest.xNome, 
                xEntrega.xLgr, xEntrega.nro, xEntrega.xCpl, xEntrega.xBairro, xEntrega.xMun, xEntrega.UF, 
                xTotal.vICMS, xTotal.vProd, xTotal.vDesc, xTotal.vPIS, xTotal.vCOFINS, xTotal.vPISST, xTotal.vCOFINSST, xTotal.vOutro, xTotal.vCFe, xTotal.vBC, xTotal.vISS, xTotal.vPIS_ISS, xTotal.vCOFINS_ISS, xTotal.vPISST_ISS, xTotal.vCOFINSST_ISS, xTotal.vDescSubtot, xTotal.vAcresSubtot, xTotal.vCFeLei12741,
                xPgto.vTroco,
                xInfAdic.infCpl, xInfAdic.obsFisco, xInfAdic.xCampo, xInfAdic.xTexto
            });
            return dtNota;
        }
        #endregion

        #region 
        /// <summary>
        /// Creates the empty payment table with type, amount and operator code as string columns,
        /// filled later with one row per MP.
        /// </summary>
        private DataTable RetTabPgtoDetalhes()
        {
            return new DataTable {
                TableName = "tbPgto",
                Columns = {
                {"Pgto_cMP", typeof (String)},
                {"Pgto_vMP", typeof (String)},
                {"Pgto_cAdmC", typeof (String)}
                }
            };
        }
        #endregion

        #region
        /// <summary>
        /// Creates the wide item table holding product and all tax columns in one row. This is the
        /// table the item formatters read. Column names here must match the strings used in
        /// Ret_ImpressaoDetalhes*.
        /// </summary>
        private DataTable RetTabProdutoCompleto()
        {
            DataTable dtProdutoCompleto = new DataTable();
            try
            {
                dtProdutoCompleto.TableName = "tbProdutoCompleto";
                dtProdutoCompleto.Columns.Add("Det_nItem", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_cprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_cean", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_xprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_ncm", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_cfop", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_ucom", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_qcom", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vuncom", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_indregra", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vdesc", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_voutro", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vitem", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vratdesc", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vratacr", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_cest", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_codanp", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_infAdProd", typeof(String));
                dtProdutoCompleto.Columns.Add("Det_vItem12741", typeof(String));
                dtProdutoCompleto.Columns.Add("Icms_origem", typeof(String));
                dtProdutoCompleto.Columns.Add("Icms_cst_csosn", typeof(String));
                dtProdutoCompleto.Columns.Add("Icms_picms", typeof(String));
                dtProdutoCompleto.Columns.Add("Icms_vicms", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_cst", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_vbc", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_ppis", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_qbcprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_valiqprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Pis_vpis", typeof(String));
                dtProdutoCompleto.Columns.Add("PisST_vbc", typeof(String));
                dtProdutoCompleto.Columns.Add("PisST_ppis", typeof(String));
                dtProdutoCompleto.Columns.Add("PisST_qbcprod", typeof(String));
                dtProdutoCompleto.Columns.Add("PisST_valiqprod", typeof(String));
                dtProdutoCompleto.Columns.Add("PisST_vpis", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_cst", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_vbc", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_pcofins", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_qbcprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_valiqprod", typeof(String));
                dtProdutoCompleto.Columns.Add("Cofins_vcofins", typeof(String));
                dtProdutoCompleto.Columns.Add("CofinsST_vbc", typeof(String));
                dtProdutoCompleto.Columns.Add("CofinsST_pcofins", typeof(String));
                dtProdutoCompleto.Columns.Add("CofinsST_qbcprod", typeof(String));
                dtProdutoCompleto.Columns.Add("CofinsST_valiqprod", typeof(String));
                dtProdutoCompleto.Columns.Add("CofinsST_vcofins", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_vDeducISSQN", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_vbc", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_vAliq", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_vISSQN", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_cMunFG", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_cListServ", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_cServTribMun", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_cNatOp", typeof(String));
                dtProdutoCompleto.Columns.Add("ISSQN_indIncFisc", typeof(String));
                return dtProdutoCompleto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Creates the product-only item table with the same leading columns as tbProdutoCompleto,
        /// without tax columns.
        /// </summary>
        private DataTable RetTabProduto()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProduto";
                dtProduto.Columns.Add("Det_nItem", typeof(String));
                dtProduto.Columns.Add("Det_cprod", typeof(String));
                dtProduto.Columns.Add("Det_cean", typeof(String));
                dtProduto.Columns.Add("Det_xprod", typeof(String));
                dtProduto.Columns.Add("Det_ncm", typeof(String));
                dtProduto.Columns.Add("Det_cfop", typeof(String));
                dtProduto.Columns.Add("Det_ucom", typeof(String));
                dtProduto.Columns.Add("Det_qcom", typeof(String));
                dtProduto.Columns.Add("Det_vuncom", typeof(String));
                dtProduto.Columns.Add("Det_vprod", typeof(String));
                dtProduto.Columns.Add("Det_indregra", typeof(String));
                dtProduto.Columns.Add("Det_vdesc", typeof(String));
                dtProduto.Columns.Add("Det_voutro", typeof(String));
                dtProduto.Columns.Add("Det_vitem", typeof(String));
                dtProduto.Columns.Add("Det_vratdesc", typeof(String));
                dtProduto.Columns.Add("Det_vratacr", typeof(String));
                dtProduto.Columns.Add("Det_cest", typeof(String));
                dtProduto.Columns.Add("Det_codanp", typeof(String));
                dtProduto.Columns.Add("Det_infAdProd", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// The per-tax tables use an id column as their first column, filled with the item's nItem
        /// to link each row to its item.
        /// </summary>
        private DataTable RetTabProdutoIcms()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProdutoIcms";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("Icms_origem", typeof(String));
                dtProduto.Columns.Add("Icms_cst_csosn", typeof(String));
                dtProduto.Columns.Add("Icms_picms", typeof(String));
                dtProduto.Columns.Add("Icms_vicms", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        private DataTable RetTabProdutoPis()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProdutoPis";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("Pis_cst", typeof(String));
                dtProduto.Columns.Add("Pis_vbc", typeof(String));
                dtProduto.Columns.Add("Pis_ppis", typeof(String));
                dtProduto.Columns.Add("Pis_qbcprod", typeof(String));
                dtProduto.Columns.Add("Pis_valiqprod", typeof(String));
                dtProduto.Columns.Add("Pis_vpis", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        private DataTable RetTabProdutoPisST()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProdutoPisST";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("PisST_vbc", typeof(String));
                dtProduto.Columns.Add("PisST_ppis", typeof(String));
                dtProduto.Columns.Add("PisST_qbcprod", typeof(String));
                dtProduto.Columns.Add("PisST_valiqprod", typeof(String));
                dtProduto.Columns.Add("PisST_vpis", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        private DataTable RetTabProdutoCofins()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProdutoCofins";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("Cofins_cst", typeof(String));
                dtProduto.Columns.Add("Cofins_vbc", typeof(String));
                dtProduto.Columns.Add("Cofins_pcofins", typeof(String));
                dtProduto.Columns.Add("Cofins_qbcprod", typeof(String));
                dtProduto.Columns.Add("Cofins_valiqprod", typeof(String));
                dtProduto.Columns.Add("Cofins_vcofins", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        private DataTable RetTabProdutoCofinsST()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                dtProduto.TableName = "tbProdutoCofinsST";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("CofinsST_vbc", typeof(String));
                dtProduto.Columns.Add("CofinsST_pcofins", typeof(String));
                dtProduto.Columns.Add("CofinsST_qbcprod", typeof(String));
                dtProduto.Columns.Add("CofinsST_valiqprod", typeof(String));
                dtProduto.Columns.Add("CofinsST_vcofins", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        private DataTable RetTabProdutoISSQN()
        {
            DataTable dtProduto = new DataTable();
            try
            {
                // The table name here is tbProdutoISS, while the column prefix is ISSQN_.
                dtProduto.TableName = "tbProdutoISS";
                dtProduto.Columns.Add("id", typeof(String));
                dtProduto.Columns.Add("ISSQN_vDeducISSQN", typeof(String));
                dtProduto.Columns.Add("ISSQN_vbc", typeof(String));
                dtProduto.Columns.Add("ISSQN_vAliq", typeof(String));
                dtProduto.Columns.Add("ISSQN_vISSQN", typeof(String));
                dtProduto.Columns.Add("ISSQN_cMunFG", typeof(String));
                dtProduto.Columns.Add("ISSQN_cListServ", typeof(String));
                dtProduto.Columns.Add("ISSQN_cServTribMun", typeof(String));
                dtProduto.Columns.Add("ISSQN_cNatOp", typeof(String));
                dtProduto.Columns.Add("ISSQN_indIncFisc", typeof(String));
                return dtProduto;
            }
            catch (Exception ex)
            {
                RetNumero = 1;
                RetTexto = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Adds one row for this item to each of the eight tables. The value order in every array
        /// must follow the column order of its table factory.
        /// </summary>
        private void PreencheDataTableDetalhe(det xDetalhe, ref DataTable dtProdutoCompleto, ref DataTable dtProduto, ref DataTable dtICMS, ref DataTable dtPIS, ref DataTable dtPIS_ST, ref DataTable dtCOFINS, ref DataTable dtCOFINS_ST, ref DataTable dtISS)
        {
            // The first 20 values match the Det_ columns in order; the rest follow the Icms, Pis,
            // PisST, Cofins, CofinsST and ISSQN columns.
            dtProdutoCompleto.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.cProd, xDetalhe.cEan, xDetalhe.xProd, xDetalhe.NCM, xDetalhe.CFOP, xDetalhe.uCom, xDetalhe.qCom, xDetalhe.vUnCom, xDetalhe.vProd, xDetalhe.indRegra, xDetalhe.vDesc, xDetalhe.vOutro, xDetalhe.vItem, xDetalhe.vRatDesc, xDetalhe.vRatAcr, xDetalhe.CEST, xDetalhe.CodANP, xDetalhe.infAdProd, xDetalhe.vItem12741,
                xDetalhe.Orig, xDetalhe.CST_CSOSN, xDetalhe.pICMS, xDetalhe.vICMS,
                xDetalhe.CST_PIS, xDetalhe.vBC_PIS, xDetalhe.pPIS, xDetalhe.qBCProd_PIS, xDetalhe.vAliqProd_PIS, xDetalhe.vPIS,
                xDetalhe.vBC_PISST, xDetalhe.pPIS_PISST, xDetalhe.qBCProd_PISST, xDetalhe.vAliqProd_PISST, xDetalhe.vPIS_ST,
                xDetalhe.CST_COFINS, xDetalhe.vBC_COFINS, xDetalhe.pCOFINS, xDetalhe.qBCProd_COFINS, xDetalhe.vAliqProd_COFINS, xDetalhe.vCOFINS,
                xDetalhe.vBC_COFINSST, xDetalhe.pCOFINS_COFINSST, xDetalhe.qBCProd_COFINSST, xDetalhe.vAliqProd_COFINSST, xDetalhe.vCOFINS_ST,
                xDetalhe.vDeducISSQN, xDetalhe.vBC, xDetalhe.vAliq_ISS, xDetalhe.vISSQN, xDetalhe.cMunFG_ISS, xDetalhe.cListServ_ISS, xDetalhe.cServTribMun_ISS, xDetalhe.cNatOp_ISS, xDetalhe.indIncFisc_ISS
            });
            dtProduto.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.cProd, xDetalhe.cEan, xDetalhe.xProd, xDetalhe.NCM, xDetalhe.CFOP, xDetalhe.uCom, xDetalhe.qCom, xDetalhe.vUnCom, xDetalhe.vProd, xDetalhe.indRegra, xDetalhe.vDesc, xDetalhe.vOutro, xDetalhe.vItem, xDetalhe.vRatDesc, xDetalhe.vRatAcr, xDetalhe.CEST, xDetalhe.CodANP, xDetalhe.infAdProd
            });
            dtICMS.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.Orig, xDetalhe.CST_CSOSN, xDetalhe.pICMS, xDetalhe.vICMS
            });
            dtPIS.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.CST_PIS, xDetalhe.vBC_PIS, xDetalhe.pPIS, xDetalhe.qBCProd_PIS, xDetalhe.vAliqProd_PIS, xDetalhe.vPIS
            });
            dtPIS_ST.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.vBC_PISST, xDetalhe.pPIS_PISST, xDetalhe.qBCProd_PISST, xDetalhe.vAliqProd_PISST, xDetalhe.vPIS_ST
            });
            dtCOFINS.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.CST_COFINS, xDetalhe.vBC_COFINS, xDetalhe.pCOFINS, xDetalhe.qBCProd_COFINS, xDetalhe.vAliqProd_COFINS, xDetalhe.vCOFINS
            });
            dtCOFINS_ST.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.vBC_COFINSST, xDetalhe.pCOFINS_COFINSST, xDetalhe.qBCProd_COFINSST, xDetalhe.vAliqProd_COFINSST, xDetalhe.vCOFINS_ST
            });
            dtISS.Rows.Add(new Object[] {
                xDetalhe.nItem, xDetalhe.vDeducISSQN, xDetalhe.vBC, xDetalhe.vAliq_ISS, xDetalhe.vISSQN, xDetalhe.cMunFG_ISS, xDetalhe.cListServ_ISS, xDetalhe.cServTribMun_ISS, xDetalhe.cNatOp_ISS, xDetalhe.indIncFisc_ISS
            });
        }

        private void PreencheDataTablePgtoDetalhe(pgto.MP xPgtoDet, ref DataTable dtPgtoDet)
        {
            // The enum is stored in a string column, so tbPgto holds the member name that
            // Ret_ImpressaoTotal prints after replacing underscores.
            dtPgtoDet.Rows.Add(new Object[] {
                xPgtoDet.cMP, xPgtoDet.vMP, xPgtoDet.cAdmC
            });
        }
        #endregion
        #endregion

        #region Tipos
        /// <summary>
        /// Inside CFeSAT the name ide refers to this subclass, so the parsing methods fill it. It
        /// adds the fields present in a SAT-returned ide and keeps CNPJ, signAC and numeroCaixa
        /// from the base.
        /// </summary>
        private class ide : CFeAC.ide
        {
        /// <summary>
        /// The coupon key: the infCFe Id for sales or chCanc for cancellations, including any "CFe"
        /// prefix that the footer strips.
        /// </summary>
        public string  id { get; set; }
        public int cUF { get; set; }
        public int cNF { get; set; }
        public byte         mod { get; set; }
        public string  nserieSAT { get; set; }
        public int nCFe { get; set; }
        public string  dEmi { get; set; }
        public string  hEmi { get; set; }
        public byte         cDV { get; set; }
        public byte         tpAmb { get; set; }
        public string  assinaturaQRCODE { get; set; }
        }

        /// <summary>
        /// Adds the emitter name and address fields and cRegTrib that are read from a document but
        /// not written by emit_xmlCFe.
        /// </summary>
        private class emit : CFeAC.emit
        {
        public string  xNome { get; set; }
        public string  xFant { get; set; }
        public string  xLgr { get; set; }
        public string  nro { get; set; }
        public string  xCpl { get; set; }
        public string  xBairro { get; set; }
        public string  xMun { get; set; }
        public string  CEP { get; set; }
        public byte cRegTrib { get; set; }
        }

        /// <summary>
        /// Adds nothing; it keeps every parse result in CFeSAT's own private types.
        /// </summary>
        private class dest : CFeAC.dest
        {
        }

        private class entrega : CFeAC.entrega
        {
        }

        /// <summary>
        /// Adds item values read back from a document that det_xmlCFe never writes, such as vProd
        /// and the per-tax amounts.
        /// </summary>
        private class det : CFeAC.det
        {
            public decimal vProd { get; set; }
        public decimal        vItem { get; set; }
        public decimal        vRatDesc { get; set; }
    public decimal  vRatAcr { get; set; }
    public decimal         vICMS { get; set; }
    public decimal         vPIS { get; set; }
    public decimal         vPIS_ST { get; set; }
    public decimal         vCOFINS { get; set; }
    public decimal         vCOFINS_ST { get; set; }
    public decimal         vBC { get; set; }
    public decimal         vISSQN { get; set; }
        }

        /// <summary>
        /// Adds the document's computed totals from ICMSTot, ISSQNtot and vCFe, which are not part
        /// of what total_xmlCFe writes.
        /// </summary>
        private class total : CFeAC.total
        {
public decimal         vICMS { get; set; }
public decimal         vProd { get; set; }
public decimal         vDesc { get; set; }
public decimal         vPIS { get; set; }
public decimal         vCOFINS { get; set; }
public decimal         vPISST { get; set; }
public decimal         vCOFINSST { get; set; }
public decimal         vOutro { get; set; }
/// <summary>
/// The coupon total printed after "TOTAL R$" and placed in the QR payload.
/// </summary>
public decimal         vCFe { get; set; }
public decimal         vBC { get; set; }
public decimal         vISS { get; set; }
public decimal         vPIS_ISS { get; set; }
public decimal         vCOFINS_ISS { get; set; }
public decimal         vPISST_ISS { get; set; }
public decimal         vCOFINSST_ISS { get; set; }
        }

        /// <summary>
        /// Adds the change amount, which Ret_ImpressaoTotal prints only when positive.
        /// </summary>
        private class pgto : CFeAC.pgto
        {
        public decimal         vTroco { get; set; }
        }

        /// <summary>
        /// Adds obsFisco and the xCampo/xTexto pair that feed the tbNota columns;
        /// Ret_ImpressaoTotal prints xCampo and xTexto when either is non-blank.
        /// </summary>
        private class infAdic : CFeAC.infAdic
        {
            public string  obsFisco { get; set; }
        public string  xCampo { get; set; }
        public string  xTexto { get; set; }
        }
        #endregion
    }
    }
}
