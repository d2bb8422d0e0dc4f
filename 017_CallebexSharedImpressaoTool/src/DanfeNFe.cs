/*
 * Flattens one NF-e XML, given as text, into a DataSet of string-column tables: a one-row tbNota
 * with the header sections, plus tables of volumes, items with their taxes, installments, payments
 * and the QR code. DataSetDanfe parses the text, strips the default namespace and unwraps an
 * nfeProc or enviNFe root so that NFe becomes the document root, then calls the Preenche methods.
 * The header methods write instance members that RetTabNota reads, so RetTabNota has to run after
 * them. The list methods set per-row members and call an Inserir helper that copies them into a
 * new row. Because all data passes through instance members, concurrent calls on one instance
 * would mix their values.
 */
using Callebex.Tools.Core;
using Callebex.Tools.Core.CallebexException;
using System.Data;
using System.Xml.Linq;

namespace Callebex.Shared.Impressao.Tool;

/// <summary>
/// The Emit_, Ide_, Dest_, Det_ and similar members this class assigns carry values from the
/// Preenche steps, which read the XML, to the RetTab and Inserir steps, which build rows. The two
/// constructor arguments only affect how quantities and unit values are printed in product rows.
/// </summary>
public class DanfeNFe(int casasDecimaisQtde, int casasDecimaisValor) : LayoutXml
{    
    /// <summary>
    /// Number of digits in the F format used for qCom and qTrib in product rows; with 3, a quantity
    /// of 2.5 is written as the text 2.500.
    /// </summary>
    public readonly int casasDecimaisQtde = casasDecimaisQtde;
    /// <summary>
    /// Number of digits for vUnCom and vUnTrib text; with 2, a unit value of 10.12345 is written as
    /// 10.12, because the F format rounds away the extra digits and uses the current culture's
    /// decimal separator.
    /// </summary>
    public readonly int casasDecimaisValor = casasDecimaisValor;
    
    /// <summary>
    /// Entry point. Takes the XML text of one NF-e, bare or wrapped in nfeProc or enviNFe, and
    /// returns a DataSet named dsCallebex. It throws CallebexGenericException when the text is
    /// empty or when the emitter, ide, total or item sections cannot be found. It throws
    /// XmlException when the text is not well-formed XML.
    /// </summary>
    public DataSet DataSetDanfe(string arquivoXml)
    {
        // Null or empty text stops here with a message. Text made only of whitespace passes this
        // test and fails in XDocument.Parse instead.
        if (string.IsNullOrEmpty(arquivoXml))
        {
            throw new CallebexGenericException("Informe o Xml.");
        }
        
        // Deletes the default namespace declaration from the text, so that elements carry no
        // namespace and plain names such as "NFe" and "infNFe" match them in the name-based
        // queries below. Only this exact attribute text is removed; the same namespace written
        // with single quotes or bound to a prefix stays, and then those queries find nothing. The
        // reassigned string is also what PreencheInfNFe and PreencheInfNFeSupl receive.
        arquivoXml = arquivoXml.Replace("xmlns=\"http://www.portalfiscal.inf.br/nfe\"", "");
        
        var xDoc = XDocument.Parse(arquivoXml);
        // When the root is nfeProc or enviNFe, its NFe child is serialized and parsed again as a
        // new document. Every Preenche method can then start its path at doc.Elements("NFe"),
        // whatever wrapper came in. For enviNFe only the first NFe child is kept, and a bare NFe
        // root is left as it is.
        if (xDoc is not null && xDoc.Elements("nfeProc").Count() > 0)
        {
            xDoc = XDocument.Parse(xDoc?.Element("nfeProc")?.Element("NFe").ToString());
        }
        else if (xDoc is not null && xDoc.Elements("enviNFe").Count() > 0)
        {
            xDoc = XDocument.Parse(xDoc?.Element("enviNFe")?.Element("NFe").ToString());
        }

        // These header steps only assign instance members, and all of them must finish before
        // RetTabNota builds the single tbNota row from them. Emit, ide and total throw when their
        // section is absent. Dest, transport and billing just return, leaving their members as
        // they were.
        PreencheEmit(xDoc);
        PreencheIde(xDoc);
        PreencheDest(xDoc);
        // Gets the stripped text parsed again in full, because protNFe sits next to NFe under
        // nfeProc and the unwrapping above drops it from xDoc.
        PreencheInfNFe(XDocument.Parse(arquivoXml));
        PreencheTotal(xDoc);
        PreencheCobranca(xDoc);
        PreencheTransportadora(xDoc);

        // Each of these builds and returns its own table. They overwrite the Vol_, Dup_, Det_,
        // Pag_ and Sup_ members row by row. tbNota reads none of these members, so running them
        // before RetTabNota does not change the header row.
        var tbVol = PreencheVolumes(xDoc);
        var tbCobDup = PreencheDuplicatas(xDoc);
        var tbProdutoCompleto = PreencheProdutoCompleto(xDoc);
        var tbPag = PreenchePagamento(xDoc);
        // Takes the text rather than xDoc and does its own parsing and unwrapping, because it
        // re-roots the document on infNFeSupl.
        var tbInfNFeSup = PreencheInfNFeSupl(arquivoXml);
        
        var ds = new DataSet("dsCallebex");
        var tbNota = RetTabNota();
        
        // Tables are added in this order, so a caller indexing ds.Tables gets tbNota first and
        // tbInfNFeSupl last. Each table has a distinct name, so lookups by name also work.
        ds.Tables.Add(tbNota);
        ds.Tables.Add(tbVol);
        ds.Tables.Add(tbProdutoCompleto);
        ds.Tables.Add(tbCobDup);
        ds.Tables.Add(tbPag);
        ds.Tables.Add(tbInfNFeSup);

        tbNota.Dispose();
        tbVol.Dispose();
        tbCobDup.Dispose();
        tbPag.Dispose();
        tbInfNFeSup.Dispose();
        
        return ds;
    }

    /// <summary>
    /// Reads the emit block of the single infNFe into Emit_ members. Select runs once per infNFe,
    /// not once per emit, so a missing emit still yields an object whose fields are all null. Only
    /// a document without infNFe ends in the exception below, and more than one infNFe makes
    /// SingleOrDefault throw InvalidOperationException.
    /// </summary>
    private void PreencheEmit(XDocument doc)
    {
        var qry = doc?.Elements("NFe")?.Elements("infNFe").Select(x => new
        {
            xNome = x.Element("emit")?.Element("xNome")?.Value,
            xFant = x.Element("emit")?.Element("xFant")?.Value,
            xLgr = x.Element("emit")?.Element("enderEmit")?.Element("xLgr")?.Value,
            nro = x.Element("emit")?.Element("enderEmit")?.Element("nro")?.Value,
            xCpl = x.Element("emit")?.Element("enderEmit")?.Element("xCpl")?.Value,
            xBairro = x.Element("emit")?.Element("enderEmit")?.Element("xBairro")?.Value,
            cMun = x.Element("emit")?.Element("enderEmit")?.Element("cMun")?.Value,
            xMun = x.Element("emit")?.Element("enderEmit")?.Element("xMun")?.Value,
            UF = x.Element("emit")?.Element("enderEmit")?.Element("UF")?.Value,
            CEP = x.Element("emit")?.Element("enderEmit")?.Element("CEP")?.Value,
            cPais = x.Element("emit")?.Element("enderEmit")?.Element("cPais")?.Value,
            xPais = x.Element("emit")?.Element("enderEmit")?.Element("xPais")?.Value,
            fone = x.Element("emit")?.Element("enderEmit")?.Element("fone")?.Value,
            IE = x.Element("emit")?.Element("IE")?.Value,
            IEST = x.Element("emit")?.Element("IEST")?.Value,
            IM = x.Element("emit")?.Element("IM")?.Value,
            CNAE = x.Element("emit")?.Element("CNAE")?.Value,
            CRT = x.Element("emit")?.Element("CRT")?.Value,
            CNPJ = x.Element("emit")?.Element("CNPJ")?.Value,
            CPF = x.Element("emit")?.Element("CPF")?.Value
        }).SingleOrDefault();
        
        if (qry is null)
        {
            throw new CallebexGenericException("Dados do Emitente não foram Localizados");
        }

        // CNPJ wins when both documents are present; with neither, Emit_Doc is null. cMun, cPais
        // and CRT pass through ToInt, while CEP, fone and the registration numbers stay as text,
        // which keeps any leading zeros.
        Emit_Doc = qry.CNPJ ?? qry.CPF;
        Emit_xNome = qry.xNome;
        Emit_xFant = qry.xFant;
        Emit_xLgr = qry.xLgr;
        Emit_Nro = qry.nro;
        Emit_xCpl = qry.xCpl;
        Emit_xBairro = qry.xBairro;
        Emit_cMun = qry.cMun.ToInt();
        Emit_xMun = qry.xMun;
        Emit_UF = qry.UF;
        Emit_CEP = qry.CEP;
        Emit_cPais = qry.cPais.ToInt();
        Emit_xPais = qry.xPais;
        Emit_Fone = qry.fone;
        Emit_IE = qry.IE;
        Emit_IEST = qry.IEST;
        Emit_IM = qry.IM;
        Emit_CNAE = qry.CNAE;
        Emit_CRT = qry.CRT.ToInt();
    }

    /// <summary>
    /// Fills the Ide_ members from ide, from the infNFe Id attribute, from the optional infAdic
    /// texts and from the signature digest. An NFe without ide throws CallebexGenericException, and
    /// two ide elements make SingleOrDefault throw.
    /// </summary>
    private void PreencheIde(XDocument doc)
    {
        var qry = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("ide")?.Select(x => new
        {
            cUF = x.Element("cUF")?.Value,
            cNF = x.Element("cNF")?.Value,
            natOp = x.Element("natOp")?.Value,
            indPag = x.Element("indPag")?.Value,
            mod = x.Element("mod")?.Value,
            serie = x.Element("serie")?.Value,
            nNF = x.Element("nNF")?.Value,
            dhEmi = x.Element("dhEmi")?.Value,
            dhSaiEnt = x.Element("dhSaiEnt")?.Value,
            tpNF = x.Element("tpNF")?.Value,
            idDest = x.Element("idDest")?.Value,
            cMunFG = x.Element("cMunFG")?.Value,
            tpemis = x.Element("tpEmis")?.Value,
            cdv = x.Element("cDV")?.Value,
            tpAmb = x.Element("tpAmb")?.Value,
            finNfe = x.Element("finNFe")?.Value,
            indFinal = x.Element("indFinal")?.Value,
            indPres = x.Element("indPres")?.Value
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de indentificação da movimentação não foram Localizados");
        }
        
        // Id is read without null checks, so an infNFe that lacks an Id attribute throws
        // NullReferenceException here.
        var vChave = (doc?.Element("NFe")?.Element("infNFe").Attribute("Id").Value)!;
        // An Id longer than 44 characters loses its first three characters and nothing else. A
        // 47-character Id keeps its last 44, a 50-character one keeps 47, and one of 44 or fewer
        // is kept whole.
        if (vChave.Length > 44)
        {
            vChave = vChave.Substring(3);
        }

        Ide_id = vChave;
        Ide_cUF = qry.cUF;
        Ide_cNF = qry.cNF;
        Ide_natOp = qry.natOp;
        Ide_indPag = qry.indPag.ToInt();
        Ide_mod = qry.mod.ToInt();
        Ide_serie = qry.serie.ToInt();
        Ide_nNF = qry.nNF.ToLong();
        Ide_dhEmi = qry.dhEmi.ToDate();
        Ide_dhSaiEnt = qry.dhSaiEnt.ToDateNullable();
        Ide_tpNF = qry.tpNF.ToInt();
        Ide_idDest = qry.idDest.ToInt();
        Ide_cMunFG = qry.cMunFG.ToInt();
        Ide_tpEmis = qry.tpemis.ToInt();
        Ide_cDV = qry.cdv.ToInt();
        Ide_tpAmb = qry.tpAmb.ToInt();
        Ide_finNfe = qry.finNfe.ToInt();
        Ide_indFinal = qry.indFinal.ToInt();
        Ide_indPres = qry.indPres.ToInt();

        // infAdic is optional. When it is absent, Ide_infCpl and Ide_infAdFisco are not assigned
        // and keep their previous values.
        var qryInfo = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("infAdic")?.Select(x => new
        {
            infCpl = x.Element("infCpl")?.Value,
            infAdFisco = x.Element("infAdFisco")?.Value
        }).SingleOrDefault();

        if (qryInfo is not null)
        {
            // The verbatim string is a backslash followed by the letter n, not a newline. Text
            // holding A, backslash, n, B therefore becomes A and B on separate lines joined by
            // Environment.NewLine, while real newline characters already in the XML are left
            // alone.
            Ide_infCpl = qryInfo.infCpl?.Replace(@"\n", Environment.NewLine);
            Ide_infAdFisco = qryInfo.infAdFisco?.Replace(@"\n", Environment.NewLine);
        }
        
        // The signature elements keep their own namespace, which the string Replace in
        // DataSetDanfe does not touch, so they are matched with namespace-qualified names. The
        // presence check looks at descendants anywhere under NFe. The value is read only from the
        // path NFe/Signature/SignedInfo/Reference/DigestValue, and Value there is read without a
        // null check.
        var xNsSig = XNamespace.Get("http://www.w3.org/2000/09/xmldsig#");
        if (doc.Elements("NFe").Descendants(xNsSig + "Signature").Any())
        {
            var qrySignature = doc?.Elements("NFe")?.Elements(xNsSig + "Signature")?.Elements(xNsSig + "SignedInfo")?.Elements(xNsSig + "Reference")?.Select(x => new
            {
                DigestValue = x.Element(xNsSig + "DigestValue").Value
            }).SingleOrDefault();

            Ide_DigVal = qrySignature.DigestValue;
        }
        else
        {
            // An unsigned document gets an empty digest rather than null.
            Ide_DigVal =  string.Empty;
        }
    }

    /// <summary>
    /// Fills the Dest_ members only when a dest element appears somewhere under infNFe. The values
    /// themselves are read from infNFe/dest directly.
    /// </summary>
    private void PreencheDest(XDocument doc)
    {
        var vPossuiDest = doc.Elements("NFe").Elements("infNFe").Descendants("dest").Any();
        if (! vPossuiDest)
        {
            // Nothing is reset on this path, so the Dest_ members keep whatever values they held
            // before the call.
            return;
        }
        
        var qry = doc?.Elements("NFe")?.Elements("infNFe").Select(x => new
        {
            xNome = x.Element("dest")?.Element("xNome")?.Value,
            xLgr = x.Element("dest")?.Element("enderDest")?.Element("xLgr")?.Value,
            nro = x.Element("dest")?.Element("enderDest")?.Element("nro")?.Value,
            xCpl = x.Element("dest")?.Element("enderDest")?.Element("xCpl")?.Value,
            xBairro = x.Element("dest")?.Element("enderDest")?.Element("xBairro")?.Value,
            cMun = x.Element("dest")?.Element("enderDest")?.Element("cMun")?.Value,
            xMun = x.Element("dest")?.Element("enderDest")?.Element("xMun")?.Value,
            UF = x.Element("dest")?.Element("enderDest")?.Element("UF")?.Value,
            CEP = x.Element("dest")?.Element("enderDest")?.Element("CEP")?.Value,
            cPais = x.Element("dest")?.Element("enderDest")?.Element("cPais")?.Value,
            xPais = x.Element("dest")?.Element("enderDest")?.Element("xPais")?.Value,
            fone = x.Element("dest")?.Element("enderDest")?.Element("fone")?.Value,
            indIEDest = x.Element("dest")?.Element("indIEDest")?.Value,
            IE = x.Element("dest")?.Element("IE")?.Value,
            ISUF = x.Element("dest")?.Element("ISUF")?.Value,
            IM = x.Element("dest")?.Element("IM")?.Value,
            email = x.Element("dest")?.Element("email")?.Value,
            CNPJ = x.Element("dest")?.Element("CNPJ")?.Value,
            CPF = x.Element("dest")?.Element("CPF")?.Value,
            idEstrangeiro = x.Element("dest")?.Element("idEstrangeiro")?.Value
        }).SingleOrDefault();
        
        if (qry is null)
        {
            throw new CallebexGenericException("Dados do Destinatário não foram Localizados");
        }

        // Document precedence is CNPJ, then CPF, then idEstrangeiro; a recipient with none of them
        // gets null.
        Dest_DOC = qry.CNPJ ?? qry.CPF ?? qry.idEstrangeiro;
        Dest_xNome = qry.xNome;
        Dest_xLgr = qry.xLgr;
        Dest_nro = qry.nro;
        Dest_xCpl = qry.xCpl;
        Dest_xBairro = qry.xBairro;
        // Unlike Emit_cMun, the recipient's cMun and cPais are kept as text and are not converted
        // with ToInt.
        Dest_cMun = qry.cMun;
        Dest_xMun = qry.xMun;
        Dest_UF = qry.UF;
        Dest_CEP = qry.CEP;
        Dest_xPais = qry.xPais;
        Dest_cPais = qry.cPais;
        Dest_fone = qry.fone;
        Dest_indIEDest = qry.indIEDest.ToInt();
        Dest_IE = qry.IE;
        Dest_IM = qry.IM;
        Dest_ISUF = qry.ISUF.ToInt();
        Dest_Email = qry.email;
    }
    
    /// <summary>
    /// Receives the whole document, not the unwrapped NFe, and looks for protNFe directly under the
    /// root. Only an nfeProc root has it there. For a bare NFe or an enviNFe the query is empty,
    /// qryInfProt is null, and all four InfProt_ members become null without any exception.
    /// </summary>
    private void PreencheInfNFe(XDocument doc)
    {
        var qryInfProt = doc?.Root?.Elements("protNFe")?.Select(x => new
        {
            dhRecbto = x.Element("infProt")?.Element("dhRecbto")?.Value,
            nProt = x.Element("infProt")?.Element("nProt")?.Value,
            cStat = x.Element("infProt")?.Element("cStat")?.Value,
            xMsg = x.Element("infProt")?.Element("xMsg")?.Value
        }).SingleOrDefault();

        InfProt_dhRecbto = qryInfProt?.dhRecbto;
        InfProt_nProt = qryInfProt?.nProt;
        InfProt_cStat = qryInfProt?.cStat;
        InfProt_xMsg = qryInfProt?.xMsg;
    }

    /// <summary>
    /// Reads ICMSTot under total. The anonymous fields hold XElement objects rather than strings,
    /// and ToDecimal converts each one. An absent total throws CallebexGenericException, while
    /// absent single fields inside ICMSTot are passed on as null.
    /// </summary>
    private void PreencheTotal(XDocument doc)
    {
        var qry = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("total").Select(x => new
        {
            vBC = x.Element("ICMSTot")?.Element("vBC"),
            vICMS = x.Element("ICMSTot")?.Element("vICMS"),
            vICMSDeson = x.Element("ICMSTot")?.Element("vICMSDeson"),
            vBCST = x.Element("ICMSTot")?.Element("vBCST"),
            vST = x.Element("ICMSTot")?.Element("vST"),
            vProd = x.Element("ICMSTot")?.Element("vProd"),
            vFrete = x.Element("ICMSTot")?.Element("vFrete"),
            vSeg = x.Element("ICMSTot")?.Element("vSeg"),
            vDesc = x.Element("ICMSTot")?.Element("vDesc"),
            vII = x.Element("ICMSTot")?.Element("vII"),
            vIPI = x.Element("ICMSTot")?.Element("vIPI"),
            vPIS = x.Element("ICMSTot")?.Element("vPIS"),
            vCofins = x.Element("ICMSTot")?.Element("vCOFINS"),
            vOutro = x.Element("ICMSTot")?.Element("vOutro"),
            vNF = x.Element("ICMSTot")?.Element("vNF"),
            vTotTrib = x.Element("ICMSTot")?.Element("vTotTrib")
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados do Total não foram Localizados");
        }
        
        Total_vBC = qry.vBC.ToDecimal();
        Total_vICMS = qry.vICMS.ToDecimal();
        Total_vICMSDeson = qry.vICMSDeson.ToDecimal();
        Total_vBCST = qry.vBCST.ToDecimal();
        Total_vST = qry.vST.ToDecimal();
        Total_vProd = qry.vProd.ToDecimal();
        Total_vFrete = qry.vFrete.ToDecimal();
        Total_vSeg = qry.vSeg.ToDecimal();
        Total_vDesc = qry.vDesc.ToDecimal();
        Total_vII = qry.vII.ToDecimal();
        Total_vIPI = qry.vIPI.ToDecimal();
        Total_vPIS = qry.vPIS.ToDecimal();
        Total_vCofins = qry.vCofins.ToDecimal();
        Total_vOutro = qry.vOutro.ToDecimal();
        Total_vNF = qry.vNF.ToDecimal();
        Total_vTotTrib = qry.vTotTrib.ToDecimal();

        // vTroco is looked up directly under the first pag element and becomes 0 when either pag
        // or vTroco is missing.
        Total_vTroco = doc?.Element("NFe")?.Element("infNFe")?.Element("pag")?.Element("vTroco")?.ToDecimal(10) ?? 0;
    }

    /// <summary>
    /// Sets the freight mode, the carrier and the vehicle from transp. Without transp nothing is
    /// assigned. transporta and veicTransp are each optional, and when one is absent its Transp_
    /// members stay unchanged.
    /// </summary>
    private void PreencheTransportadora(XDocument doc)
    {
        var qryTransp = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("transp")?.Select(x => new
        {
            modFrete = x.Element("modFrete")?.Value
        }).SingleOrDefault();

        if (qryTransp is null)
        {
            return;
        }
        
        // modFrete is assigned as soon as transp exists, even when transporta and veicTransp are
        // both missing.
        Transp_modFrete = qryTransp.modFrete.ToInt();

        var vQueryTranspTransportadora = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("transp")?.Elements("transporta").Select(x => new
        {
            xNome = x.Element("xNome")?.Value,
            CNPJ = x.Element("CNPJ")?.Value,
            CPF = x.Element("CPF")?.Value,
            xEnder = x.Element("xEnder")?.Value,
            xMun = x.Element("xMun")?.Value,
            UF = x.Element("UF")?.Value,
            IE = x.Element("IE")?.Value
        }).SingleOrDefault();
        
        if (vQueryTranspTransportadora is not null)
        {
            // CPF is tried before CNPJ here, the reverse of the emitter and recipient; with
            // neither, Transp_DOC is null.
            Transp_DOC = vQueryTranspTransportadora.CPF ?? vQueryTranspTransportadora.CNPJ;
            Transp_xNome = vQueryTranspTransportadora.xNome;
            Transp_IE = vQueryTranspTransportadora.IE;
            Transp_xEnder = vQueryTranspTransportadora.xEnder;
            Transp_xMun = vQueryTranspTransportadora.xMun;
            Transp_UF = vQueryTranspTransportadora.UF;
        }

        // Once veicTransp exists, placa and UF must be present, because their Value is read
        // without a null check; RNTC is optional.
        var vQueryTranspVeicTransp = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("transp")?.Elements("veicTransp").Select(x => new
        {
            RNTC = x.Element("RNTC")?.Value,
            placa = x.Element("placa").Value,
            UF_Veiculo = x.Element("UF").Value
        }).SingleOrDefault();
        
        if (vQueryTranspVeicTransp is not null)
        {
            Transp_VeicRNTC = vQueryTranspVeicTransp.RNTC;
            Transp_VeicPlaca = vQueryTranspVeicTransp.placa;
            Transp_VeicUF = vQueryTranspVeicTransp.UF_Veiculo;
        }
    }

    /// <summary>
    /// Reads the invoice summary in cobr/fat into the Cob_ members. Without fat the method returns
    /// and those members keep their earlier values. More than one fat makes SingleOrDefault throw.
    /// </summary>
    private void PreencheCobranca(XDocument doc)
    {
        var qry = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("cobr")?.Elements("fat").Select(x => new
        {
            nFat = x.Element("nFat")?.Value,
            vOrig = x.Element("vOrig")?.ToDecimal(10),
            vDesc = x.Element("vDesc")?.ToDecimal(10),
            vLiq = x.Element("vLiq")?.ToDecimal(10)
        }).SingleOrDefault();

        if (qry is null)
        {
            return;
        }
        
        Cob_nfat = qry.nFat;
        Cob_vorig = qry.vOrig.ToDecimal();
        Cob_vdesc = qry.vDesc.ToDecimal();
        Cob_vliq = qry.vLiq.ToDecimal();
    }
    
    /// <summary>
    /// Builds tbTranspVol with one row per vol element under transp, in document order; with no vol
    /// the table has columns but no rows. Each pass overwrites the same Vol_ members, and
    /// InserirTabVolumes copies them into a new row, so every assignment must come before that
    /// call.
    /// </summary>
    private DataTable PreencheVolumes(XDocument doc)
    {
        var vNfe = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("transp")?.Elements("vol");

        var qry = vNfe?.Select(x => new
        {
            qVol = x.Element("qVol")?.ToDecimal(10),
            esp = x.Element("esp")?.Value,
            marca = x.Element("marca")?.Value,
            nVol = x.Element("nVol")?.Value,
            pesoB = x.Element("pesoB")?.ToDecimal(10),
            pesoL = x.Element("pesoL")?.ToDecimal(10)
        }).AsQueryable();

        var tabela = RetTabVolumes();
        foreach (var rg in qry)
        {            
            Vol_qVol = rg.qVol.ToInt();
            Vol_esp = rg.esp;
            Vol_marca = rg.marca;
            Vol_nVol = rg.nVol;
            Vol_pesoB = rg.pesoB.ToDecimal();
            Vol_pesoL = rg.pesoL.ToDecimal();
            InserirTabVolumes(tabela);
        }
        
        return tabela;
    }
    
    /// <summary>
    /// Builds tbCobDup with one row per dup under cobr, in document order. dVenc is copied as the
    /// raw text from the XML and is not parsed as a date. A document without cobr gives an empty
    /// table.
    /// </summary>
    private DataTable PreencheDuplicatas(XDocument doc)
    {
        var vNfe = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("cobr")?.Elements("dup");

        var qry = vNfe?.Select(x => new
        {
            nDup = x.Element("nDup")?.Value,
            dVenc = x.Element("dVenc")?.Value,
            vDup = x.Element("vDup")?.ToDecimal(10)
        })!;

        var tabela = RetTabDuplicatas();
        foreach (var rg in qry)
        {            
            Dup_ndup = rg.nDup;
            Dup_dvenc = rg.dVenc;
            Dup_vdup = rg.vDup.ToDecimal();
            InserirTabDuplicatas(tabela);
        }
        
        return tabela;
    }

    /// <summary>
    /// Builds tbPag, returning the empty table when no pag element exists anywhere in the document.
    /// The layout read depends on the infNFe versao attribute. Once pag exists, that attribute must
    /// be present, since its Value is read without a null check.
    /// </summary>
    private DataTable PreenchePagamento(XDocument doc)
    {
        var tabela = RetTabPagamentos();
        
        var vNfe = doc.Descendants("pag");
        if (! vNfe.Any())
        {
            return tabela;
        }

        var versao = doc?.Element("NFe")?.Element("infNFe").Attribute("versao").Value;

        // Version 3.10 keeps tPag and vPag directly in each pag, so each pag is one row; two pag
        // elements give two rows.
        if (versao == "3.10")
        {
            var qry = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("pag").Select(x => new
            {
                tPag = x.Element("tPag")?.Value,
                vPag = x.Element("vPag")?.ToDecimal(10)
            });
            
            if (qry is null)
            {
                throw new CallebexGenericException("Dados de Pagamento não foram Localizados");
            }
            
            foreach (var rg in qry)
            {            
                Pag_tpag = rg.tPag;
                Pag_vpag = rg.vPag.ToDecimal();
                InserirTabPag(tabela);
            }
        }
        else
        {
            // Any other version string reads tPag and vPag from each detPag inside pag. A versao
            // of 4.00 with one pag holding three detPag gives three rows, and a pag without detPag
            // gives none.
            var qry = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("pag").Elements("detPag").Select(x => new
            {
                tPag = x.Element("tPag")?.Value,
                vPag = x.Element("vPag")?.ToDecimal(10)
            });
            
            if (qry is null)
            {
                throw new CallebexGenericException("Dados de Pagamento não foram Localizados");
            }
            
            foreach (var rg in qry)
            {            
                Pag_tpag = rg.tPag;
                Pag_vpag = rg.vPag.ToDecimal();
                InserirTabPag(tabela);
            }    
        }

        return tabela;
    }

    /// <summary>
    /// Builds tbInfNFeSupl with at most one row, holding the URL-decoded qrCode. It parses the text
    /// itself, unwraps nfeProc or enviNFe as DataSetDanfe does, and then re-roots the document on
    /// NFe/infNFeSupl. Any other root, or an NFe without infNFeSupl, returns the empty table.
    /// </summary>
    private DataTable PreencheInfNFeSupl(string arquivoXml)
    {
        var xNameSpaceNamespace = XNamespace.Get("http://www.portalfiscal.inf.br/nfe");
        
        var xDoc = XDocument.Parse(arquivoXml);

        var retTabela = RetTabInfNFeSupl();
        
        if (xDoc is not null && xDoc.Elements("nfeProc").Count() > 0)
        {
            xDoc = XDocument.Parse(xDoc?.Element("nfeProc")?.Element("NFe").ToString());
        }
        else if (xDoc is not null && xDoc.Elements("enviNFe").Count() > 0)
        {
            xDoc = XDocument.Parse(xDoc?.Element("enviNFe")?.Element("NFe").ToString());
        }

        // After unwrapping, a root NFe either has an infNFeSupl, which becomes the new document
        // root, or the method returns the empty table.
        if (xDoc is not null && xDoc.Elements("NFe").Count() > 0 && xDoc != null)
        {
            var vTemp = xDoc.Element("NFe")?.Elements("infNFeSupl")?.Count();
            if (vTemp > 0 && xDoc != null)
            {
                xDoc = XDocument.Parse(xDoc?.Element("NFe")?.Element("infNFeSupl")?.ToString()!);
            }
            else
            {
                return retTabela;
            }
        }
        else
        {
            // Reached when the root is not NFe. A root nfeProc is searched one level deeper, and
            // every other root returns the empty table.
            if (xDoc is not null &&  xDoc.Elements("nfeProc").Count() > 0 && xDoc != null)
            {
                var vTemp = xDoc.Element("nfeProc")?.Element("NFe")?.Elements("infNFeSupl").Count();
                if (vTemp > 0 && xDoc != null)
                {
                    xDoc = XDocument.Parse(xDoc?.Element("nfeProc")?.Element("NFe")?.Element("infNFeSupl")?.ToString()!);
                }
                else
                {
                    return retTabela;
                }
            }
            else
            {
                return retTabela;
            }
        }

        // The document root is now infNFeSupl itself, so Elements("infNFeSupl") on the document
        // yields that one element and the loop below runs at most once. A missing qrCode leaves
        // Sup_QrCode null.
        var qry = xDoc?.Elements("infNFeSupl")?.Select(x => new
        {
            qrCode = x.Element("qrCode")?.Value
        }).AsQueryable();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de Informações Suplementares não foram Localizados");
        }
        
        foreach (var rg in qry)
        {
            Sup_QrCode = rg.qrCode;
            InserirTabInfNFeSup(retTabela);
            
            return retTabela;
        }

        return retTabela;
    }
    
    /// <summary>
    /// Resets the Det_ members that a product row is built from to empty strings and zeros.
    /// PreencheProdutoCompleto calls it at the start of each item so that a tax group the item
    /// lacks shows zero or empty text instead of the previous item's values. For example, if item 1
    /// has IPI and item 2 does not, item 2's Ipi columns come out as 0 and empty.
    /// </summary>
    private void LimparProdutoCompleto()
    {
        Det_id = string.Empty;
        Det_cProd = string.Empty;
        Det_cean = string.Empty;
        Det_xProd = string.Empty;
        Det_NCM = string.Empty;
        Det_NVE = string.Empty; 
        Det_EXTIPI = 0;
        Det_CFOP = 0; 
        Det_uCom = string.Empty;
        Det_qCom = 0; 
        Det_vUnCom = 0; 
        Det_vProd = 0; 
        Det_ceantrib = string.Empty;
        Det_utrib = string.Empty;
        Det_qtrib = 0;
        Det_vuntrib = 0;
        Det_vfrete = 0; 
        Det_vseg = 0; 
        Det_vdesc = 0; 
        Det_voutro = 0; 
        Det_indtot = 0; 
        Det_infAdProd = string.Empty;
        Det_Icms_origem = 0; 
        Det_Icms_CST = 0; 
        Det_Icms_modbc = 0; 
        Det_Icms_predbc = 0; 
        Det_Icms_vBC = 0;
        Det_Icms_picms = 0;
        Det_Icms_vicmsop = 0; 
        Det_Icms_pdif = 0; 
        Det_Icms_vicmsdif = 0; 
        Det_Icms_vicms = 0; 
        Det_Icms_vicmsdeson = 0; 
        Det_Icms_motdesicms = 0; 
        Det_Icms_modbcst = 0; 
        Det_Icms_pmvast = 0; 
        Det_Icms_pRedBCST = 0;
        Det_Icms_vbcst = 0;
        Det_Icms_picmsst = 0;
        Det_Icms_vicmsst = 0;
        Det_Icms_ufst = string.Empty;
        Det_Icms_pbcop = 0; 
        Det_Icms_vbcstret = 0;
        Det_Icms_vicmsstret = 0; 
        Det_Icms_vbcstdest = 0;
        Det_Icms_vicmsstdest = 0; 
        Det_Icms_pcredsn = 0; 
        Det_Icms_vcredicmssn = 0; 
        Det_Icms_predsn = 0; 
        Det_Ipi_cst = string.Empty; 
        Det_Ipi_vbc = 0; 
        Det_Ipi_pipi = 0; 
        Det_Ipi_qUnid = 0; 
        Det_Ipi_vUnid = 0; 
        Det_Ipi_vipi = 0; 
        Det_Ipi_clenq = string.Empty; 
        Det_Ipi_cnpjprod = string.Empty; 
        Det_Ipi_cselo = string.Empty; 
        Det_Ipi_qselo = 0;
        Det_Ipi_cenq = string.Empty; 
        Det_Pis_cst = string.Empty; 
        Det_Pis_vbc = 0; 
        Det_Pis_ppis = 0; 
        Det_Pis_qbcprod = 0; 
        Det_Pis_valiqprod = 0; 
        Det_Pis_vpis = 0; 
        Det_Cofins_cst = string.Empty; 
        Det_Cofins_vbc = 0; 
        Det_Cofins_pcofins = 0; 
        Det_Cofins_qbcprod = 0; 
        Det_Cofins_valiqprod = 0; 
        Det_Cofins_vcofins = 0; 
        Det_Ii_vbc = 0; 
        Det_Ii_vdespadu = 0; 
        Det_Ii_vii = 0; 
        Det_Ii_viof = 0;
    }
    
    /// <summary>
    /// Builds tbProdutoCompleto with one row per det, in document order, each row holding the
    /// item's product data followed by its ICMS, IPI, PIS, COFINS and II values. Items are matched
    /// to their tax data by the nItem attribute. That attribute must be present on each det and
    /// unique, because the lookups parse it with ToInt and use SingleOrDefault.
    /// </summary>
    private DataTable PreencheProdutoCompleto(XDocument doc)
    {        
        var xNfe = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");

        var qry = xNfe?.Select(x => new
        {
            id = x.Attribute("nItem")?.Value,
            cProd = x.Element("prod")?.Element("cProd")?.Value,
            cean = x.Element("prod")?.Element("cEAN")?.Value,
            xProd = x.Element("prod")?.Element("xProd")?.Value,
            NCM = x.Element("prod")?.Element("NCM")?.Value,
            NVE = x.Element("prod")?.Element("NVE")?.Value,
            EXTIPI = x.Element("prod")?.Element("EXTIPI")?.Value,
            CFOP = x.Element("prod")?.Element("CFOP")?.Value,
            uCom = x.Element("prod")?.Element("uCom")?.Value,
            qCom = x.Element("prod")?.Element("qCom")?.ToDecimal(10),
            vUnCom = x.Element("prod")?.Element("vUnCom")?.ToDecimal(10),
            vProd = x.Element("prod")?.Element("vProd")?.ToDecimal(10),
            ceantrib = x.Element("prod")?.Element("cEANTrib")?.Value,
            uTrib = x.Element("prod")?.Element("uTrib")?.Value,
            qTrib = x.Element("prod")?.Element("qTrib")?.ToDecimal(10),
            vuntrib = x.Element("prod")?.Element("vUnTrib")?.ToDecimal(10),
            vfrete = x.Element("prod")?.Element("vFrete")?.ToDecimal(10),
            vseg = x.Element("prod")?.Element("vSeg")?.ToDecimal(10),
            vdesc = x.Element("prod")?.Element("vDesc")?.ToDecimal(10),
            voutro = x.Element("prod")?.Element("vOutro")?.ToDecimal(10),
            indtot = x.Element("prod")?.Element("indTot")?.Value,
            infAdProd = x.Element("infAdProd")?.Value
        }).AsQueryable();

        // A document with no det at all stops with CallebexGenericException, so tbProdutoCompleto
        // is never returned empty.
        if (qry is null || qry.Any() == false)
        {
            throw new CallebexGenericException("Dados dos Produtos não foram Localizados");
        }

        var retTabela = RetTabProdutoCompleto();
        
        foreach (var rg in qry)
        {
            LimparProdutoCompleto();
            Det_id = rg.id;
            Det_cProd = rg.cProd;
            Det_xProd = rg.xProd;
            Det_NCM = rg.NCM;
            Det_NVE = rg.NVE;
            Det_EXTIPI = rg.EXTIPI.ToInt();
            Det_CFOP = rg.CFOP.ToInt();
            Det_uCom = rg.uCom;
            Det_infAdProd = rg.infAdProd;
            Det_vProd = rg.vProd.ToDecimal();
            Det_cean = rg.cean;
            Det_ceantrib = rg.ceantrib;
            Det_utrib = rg.uTrib;
            // ToDecimal receives 4 for quantities and freight-style values and 10 for unit values.
            // The number of decimal places actually printed for qCom, vUnCom, qTrib and vUnTrib is
            // set later, by the constructor arguments, when the row is written.
            Det_qCom = rg.qCom.ToDecimal(4);
            Det_vUnCom = rg.vUnCom.ToDecimal(10);
            Det_qtrib = rg.qTrib.ToDecimal(4);
            Det_vuntrib = rg.vuntrib.ToDecimal(10);

            Det_vfrete = rg.vfrete.ToDecimal(4);
            Det_vseg = rg.vseg.ToDecimal(4);
            Det_vdesc = rg.vdesc.ToDecimal(4);
            Det_voutro = rg.voutro.ToDecimal(4);
            Det_indtot = rg.indtot.ToInt();

            // The same det is looked up again by nItem to see which tax groups under imposto
            // exist. Each helper below runs only for a group that is present, and each one queries
            // the document once more by the same nItem. Two det elements sharing an nItem make
            // SingleOrDefault throw InvalidOperationException.
            var vNfeDet = doc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");
            
            var qryphase2 = vNfeDet.Where(x => x.Attribute("nItem").Value.ToInt() == rg.id.ToInt()).Select(x => new
            {
                ICMS = x.Element("imposto")?.Element("ICMS"),
                IPI = x.Element("imposto")?.Element("IPI"),
                PIS = x.Element("imposto")?.Element("PIS"),
                COFINS = x.Element("imposto")?.Element("COFINS"),
                II = x.Element("imposto")?.Element("II")
            }).SingleOrDefault();

            if (qryphase2.ICMS is not null)
            {
                PreencheProdutoIcms(doc, rg.id.ToInt());
            }

            if (qryphase2.IPI is not null)
            {
                PreencheProdutoIpi(doc, rg.id.ToInt());
            }
            
            if (qryphase2.PIS is not null)
            {
                PreencheProdutoPis(doc, rg.id.ToInt());
            }
            
            if (qryphase2.COFINS is not null)
            {
                PreencheProdutoCofins(doc, rg.id.ToInt());
            }

            if (qryphase2.II is not null)
            {
                PreencheProdutoIi(doc, rg.id.ToInt());
            }

            // Copies the Det_ members, which now hold this item's product and tax values, into a
            // new row before the next pass clears them.
            InserirTabProdutoCompleto(retTabela);
        }

        return retTabela;
    }

    /// <summary>
    /// Fills the Det_Icms_ members for the det whose nItem equals xIdItem.
    /// </summary>
    private void PreencheProdutoIcms(XDocument doc, int xIdItem)
    {
        var vNfeDet = doc?.Elements("NFe")?
            .Elements("infNFe")?
            .Elements("det");

        // ICMS wraps one child group whose element name changes with the tax situation, so
        // FirstNode picks that group whatever its name, and each field is read from inside it.
        // Parse drops insignificant whitespace, so FirstNode is that group unless a comment comes
        // first; in that case the cast gives null and every field stays null.
        var qry = vNfeDet?.Where(x => x.Attribute("nItem").Value.ToInt() == xIdItem)
            .Select(x => new
        {
            Icms_cstA = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("CST")?.Value,
            Icms_cstB = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("CSOSN")?.Value,
            Icms_origem = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("orig")?.Value,
            Icms_modbc = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("modBC")?.Value,
            Icms_predbc = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pRedBC")?.ToDecimal(10),
            Icms_vBC = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vBC")?.ToDecimal(10),
            Icms_picms = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pICMS")?.ToDecimal(10),
            Icms_vicmsop = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSOp")?.ToDecimal(10),
            Icms_pdif = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pDif")?.ToDecimal(10),
            Icms_vicmsdif = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSDif")?.ToDecimal(10),
            Icms_vicms = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMS")?.ToDecimal(10),
            Icms_vicmsdeson = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSDeson")?.ToDecimal(10),
            Icms_motdesicms = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("motDesICMS")?.Value,
            Icms_modbcst = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("modBCST")?.Value,
            Icms_pmvast = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pMVAST")?.ToDecimal(10),
            Icms_pRedBCST = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pRedBCST")?.ToDecimal(10),
            Icms_vbcst = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vBCST")?.ToDecimal(10),
            Icms_picmsst = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pICMSST")?.ToDecimal(10),
            Icms_vicmsst = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSST")?.ToDecimal(10),
            Icms_ufst = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("UFST")?.Value,
            Icms_pbcop = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pBCop")?.ToDecimal(10),
            Icms_vbcstret = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vBCSTRet")?.ToDecimal(10),
            Icms_vicmsstret = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSSTRet")?.ToDecimal(10),
            Icms_vbcstdest = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vBCSTDest")?.ToDecimal(10),
            Icms_vicmsstdest = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vICMSSTDest")?.ToDecimal(10),
            Icms_pcredsn = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pCredSN")?.ToDecimal(10),
            Icms_vcredicmssn = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("vCredICMSSN")?.ToDecimal(10),
            Icms_predsn = (x.Element("imposto")?.Element("ICMS")?.FirstNode as XElement)?.Element("pRedSN")?.ToDecimal(10)
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de ICMS não foram Localizados");
        }
        
        Det_Icms_origem = qry.Icms_origem.ToInt();
        // The code comes from CST when the group has one and from CSOSN otherwise, so a group
        // holding only CSOSN puts its code into the same Icms_cst column.
        Det_Icms_CST = (qry.Icms_cstA ?? qry.Icms_cstB).ToInt();
        Det_Icms_modbc = qry.Icms_modbc.ToInt();
        Det_Icms_predbc = qry.Icms_predbc.ToInt();
        Det_Icms_vBC = qry.Icms_vBC.ToDecimal(4);
        Det_Icms_picms = qry.Icms_picms.ToDecimal(4);
        Det_Icms_vicmsop = qry.Icms_vicmsop.ToDecimal(4);
        Det_Icms_pdif = qry.Icms_pdif.ToDecimal(4);
        Det_Icms_vicmsdif = qry.Icms_vicmsdif.ToDecimal(4);
        Det_Icms_vicms = qry.Icms_vicms.ToDecimal(4);
        Det_Icms_vicmsdeson = qry.Icms_vicmsdeson.ToDecimal(4);
        Det_Icms_motdesicms = qry.Icms_motdesicms.ToInt();
        Det_Icms_modbcst = qry.Icms_modbcst.ToInt();
        Det_Icms_pmvast = qry.Icms_pmvast.ToDecimal(4);
        Det_Icms_pRedBCST = qry.Icms_pRedBCST.ToDecimal(4);
        Det_Icms_vbcst = qry.Icms_vbcst.ToDecimal(4);
        Det_Icms_picmsst = qry.Icms_picmsst.ToDecimal(4);
        Det_Icms_vicmsst = qry.Icms_vicmsst.ToDecimal(4);
        Det_Icms_ufst = qry.Icms_ufst;
        Det_Icms_pbcop = qry.Icms_pbcop.ToDecimal(4);
        Det_Icms_vbcstret = qry.Icms_vbcstret.ToDecimal(4);
        Det_Icms_vicmsstret = qry.Icms_vicmsstret.ToDecimal(4);
        Det_Icms_vbcstdest = qry.Icms_vbcstdest.ToDecimal(4);
        Det_Icms_vicmsstdest = qry.Icms_vicmsstdest.ToDecimal(4);
        Det_Icms_pcredsn = qry.Icms_pcredsn.ToDecimal(4);
        Det_Icms_vcredicmssn = qry.Icms_vcredicmssn.ToDecimal(4);
        Det_Icms_predsn = qry.Icms_predsn.ToDecimal(4);
    }
    
    /// <summary>
    /// Fills the Det_Ipi_ members for one item. clEnq, CNPJProd, cSelo, qSelo and cEnq are read as
    /// direct children of IPI. The CST and value fields come from the last child element of IPI,
    /// picked through LastNode so that its name does not matter.
    /// </summary>
    private void PreencheProdutoIpi(XDocument xDoc, int xIdItem)
    {
        var vNfeDet = xDoc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");
        
        var qry = vNfeDet?.Where(x => x.Attribute("nItem").Value.ToInt() == xIdItem).Select(x => new
        {
            Ipi_cst = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("CST")?.Value,
            Ipi_vbc = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("vBC")?.ToDecimal(10),
            Ipi_pipi = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("pIPI")?.ToDecimal(10),
            Ipi_qUnid = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("qUnid")?.ToDecimal(10),
            Ipi_vUnid = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("vUnid")?.ToDecimal(10),
            Ipi_vipi = (x.Element("imposto")?.Element("IPI")?.LastNode as XElement)?.Element("vIPI")?.ToDecimal(10),
            Ipi_clenq = x.Element("imposto")?.Element("IPI")?.Element("clEnq")?.Value,
            Ipi_cnpjprod = x.Element("imposto")?.Element("IPI")?.Element("CNPJProd")?.Value,
            Ipi_cselo = x.Element("imposto")?.Element("IPI")?.Element("cSelo")?.Value,
            Ipi_qselo = x.Element("imposto")?.Element("IPI")?.Element("qSelo")?.Value,
            Ipi_cenq = x.Element("imposto")?.Element("IPI")?.Element("cEnq")?.Value
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de IPI não foram Localizados");
        }
        
        Det_Ipi_clenq = qry.Ipi_clenq;
        Det_Ipi_cnpjprod = qry.Ipi_cnpjprod;
        Det_Ipi_cselo = qry.Ipi_cselo;
        Det_Ipi_qselo = qry.Ipi_qselo.ToInt();
        Det_Ipi_cenq = qry.Ipi_cenq;
        Det_Ipi_cst = qry.Ipi_cst;
        
        Det_Ipi_vbc = qry.Ipi_vbc.ToDecimal(4);
        Det_Ipi_pipi = qry.Ipi_pipi.ToDecimal(4);
        Det_Ipi_qUnid = qry.Ipi_qUnid.ToDecimal(4);
        Det_Ipi_vUnid = qry.Ipi_vUnid.ToDecimal(4);
        Det_Ipi_vipi = qry.Ipi_vipi.ToDecimal(4);
    }

    /// <summary>
    /// Fills the Det_Pis_ members from the first child group of PIS, chosen by position as for
    /// ICMS. Fields absent from that group stay null before they go through ToDecimal.
    /// </summary>
    private void PreencheProdutoPis(XDocument xDoc, int xIdItem)
    {
        var vNfeDet = xDoc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");
        
        var qry = vNfeDet?.Where(x => x.Attribute("nItem").Value.ToInt() == xIdItem).Select(x => new
        {
            Pis_cst = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("CST")?.Value,
            Pis_vbc = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("vBC")?.ToDecimal(10),
            Pis_ppis = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("pPIS")?.ToDecimal(10),
            Pis_qbcprod = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("qBCProd")?.ToDecimal(10),
            Pis_valiqprod = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("vAliqProd")?.ToDecimal(10),
            Pis_vpis = (x.Element("imposto")?.Element("PIS")?.FirstNode as XElement)?.Element("vPIS")?.ToDecimal(10)
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de PIS não foram Localizados");
        }
        
        Det_Pis_cst = qry.Pis_cst;
        Det_Pis_vbc = qry.Pis_vbc.ToDecimal(4);
        Det_Pis_ppis = qry.Pis_ppis.ToDecimal(4);
        Det_Pis_qbcprod = qry.Pis_qbcprod.ToDecimal(4);
        Det_Pis_valiqprod = qry.Pis_valiqprod.ToDecimal(4);
        Det_Pis_vpis = qry.Pis_vpis.ToDecimal(4);
    }
    
    /// <summary>
    /// Follows the PIS pattern for COFINS: the first child group of COFINS supplies the CST and the
    /// values. The anonymous fields are copied to the Det_Cofins_ members by name, so their order
    /// in the initializer does not matter.
    /// </summary>
    private void PreencheProdutoCofins(XDocument xDoc, int Id_Item)
    {
        var vNfeDet = xDoc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");
        
        var qry = vNfeDet?.Where(x => x.Attribute("nItem").Value.ToInt() == Id_Item).Select(x => new
        {
            Cofins_cst = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("CST")?.Value,
            Cofins_vbc = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("vBC")?.ToDecimal(10),
            Cofins_pcofins = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("pCOFINS")?.ToDecimal(10),
            Cofins_qbcprod = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("qBCProd")?.ToDecimal(10),
            Cofins_vcofins = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("vCOFINS")?.ToDecimal(10),
            Cofins_valiqprod = (x.Element("imposto")?.Element("COFINS")?.FirstNode as XElement)?.Element("vAliqProd")?.ToDecimal(10)
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de COFINS não foram Localizados");
        }
        
        Det_Cofins_cst = qry.Cofins_cst;
        Det_Cofins_vbc = qry.Cofins_vbc.ToDecimal(4);
        Det_Cofins_pcofins = qry.Cofins_pcofins.ToDecimal(4);
        Det_Cofins_qbcprod = qry.Cofins_qbcprod.ToDecimal(4);
        Det_Cofins_valiqprod = qry.Cofins_valiqprod.ToDecimal(4);
        Det_Cofins_vcofins = qry.Cofins_vcofins.ToDecimal(4);
    }
    
    /// <summary>
    /// II has no inner group, so vBC, vDespAdu, vII and vIOF are read directly under II and kept as
    /// XElement for ToDecimal.
    /// </summary>
    private void PreencheProdutoIi(XDocument xDoc, int Id_Item)
    {
        var vNfeDet = xDoc?.Elements("NFe")?.Elements("infNFe")?.Elements("det");
        
        var qry = vNfeDet?.Where(x => x.Attribute("nItem").Value.ToInt() == Id_Item).Select(x => new
        {
            Ii_vbc = x.Element("imposto")?.Element("II")?.Element("vBC"),
            Ii_vdespadu = x.Element("imposto")?.Element("II")?.Element("vDespAdu"),
            Ii_vii = x.Element("imposto")?.Element("II")?.Element("vII"),
            Ii_viof = x.Element("imposto")?.Element("II")?.Element("vIOF")
        }).SingleOrDefault();

        if (qry is null)
        {
            throw new CallebexGenericException("Dados de II não foram Localizados");
        }
        
        Det_Ii_vbc = qry.Ii_vbc.ToDecimal(4);
        Det_Ii_vdespadu = qry.Ii_vdespadu.ToDecimal(4);
        Det_Ii_vii = qry.Ii_vii.ToDecimal(4);
        Det_Ii_viof = qry.Ii_viof.ToDecimal(4);
    }

    /// <summary>
    /// Builds tbNota with one row that snapshots the header members filled by the earlier Preenche
    /// steps. Each column is typed string, and Rows.Add maps the value array to the columns by
    /// position. A column added or moved here needs its value at the same position in the array
    /// below, or data lands in the wrong column.
    /// </summary>
    private DataTable RetTabNota()
    {
        var retTab = new DataTable("tbNota");
        
        retTab.Columns.Add("Emit_doc", typeof(string));
        retTab.Columns.Add("Emit_xnome", typeof(string));
        retTab.Columns.Add("Emit_xfant", typeof(string));
        retTab.Columns.Add("Emit_xlgr", typeof(string));
        retTab.Columns.Add("Emit_nro", typeof(string));
        retTab.Columns.Add("Emit_xcpl", typeof(string));
        retTab.Columns.Add("Emit_xbairro", typeof(string));
        retTab.Columns.Add("Emit_cmun", typeof(string));
        retTab.Columns.Add("Emit_xmun", typeof(string));
        retTab.Columns.Add("Emit_uf", typeof(string));
        retTab.Columns.Add("Emit_cep", typeof(string));
        retTab.Columns.Add("Emit_cpais", typeof(string));
        retTab.Columns.Add("Emit_xpais", typeof(string));
        retTab.Columns.Add("Emit_fone", typeof(string));
        retTab.Columns.Add("Emit_ie", typeof(string));
        retTab.Columns.Add("Emit_iest", typeof(string));
        retTab.Columns.Add("Emit_im", typeof(string));
        retTab.Columns.Add("Emit_cnae", typeof(string));
        retTab.Columns.Add("Emit_crt", typeof(string));
        retTab.Columns.Add("Ide_id", typeof(string));
        retTab.Columns.Add("Ide_cuf", typeof(string));
        retTab.Columns.Add("Ide_cnf", typeof(string));
        retTab.Columns.Add("Ide_natop", typeof(string));
        retTab.Columns.Add("Ide_indpag", typeof(string));
        retTab.Columns.Add("Ide_mod", typeof(string));
        retTab.Columns.Add("Ide_serie", typeof(string));
        retTab.Columns.Add("Ide_nnf", typeof(string));
        retTab.Columns.Add("Ide_dhemi", typeof(string));
        retTab.Columns.Add("Ide_dhsaient", typeof(string));
        retTab.Columns.Add("Ide_tpnf", typeof(string));
        retTab.Columns.Add("Ide_iddest", typeof(string));
        retTab.Columns.Add("Ide_cmunfg", typeof(string));
        retTab.Columns.Add("Ide_tpemis", typeof(string));
        retTab.Columns.Add("Ide_cdv", typeof(string));
        retTab.Columns.Add("Ide_tpamb", typeof(string));
        retTab.Columns.Add("Ide_finnfe", typeof(string));
        retTab.Columns.Add("Ide_indfinal", typeof(string));
        retTab.Columns.Add("Ide_indpres", typeof(string));
        retTab.Columns.Add("Ide_infcpl", typeof(string));
        retTab.Columns.Add("Ide_infadfisco", typeof(string));
        retTab.Columns.Add("Ide_digval", typeof(string));
        retTab.Columns.Add("InfProt_dhrecbto", typeof(string));
        retTab.Columns.Add("InfProt_nprot", typeof(string));
        retTab.Columns.Add("InfProt_cstat", typeof(string));
        retTab.Columns.Add("InfProt_xmsg", typeof(string));
        retTab.Columns.Add("Dest_doc", typeof(string));
        retTab.Columns.Add("Dest_xnome", typeof(string));
        retTab.Columns.Add("Dest_xlgr", typeof(string));
        retTab.Columns.Add("Dest_nro", typeof(string));
        retTab.Columns.Add("Dest_xcpl", typeof(string));
        retTab.Columns.Add("Dest_xbairro", typeof(string));
        retTab.Columns.Add("Dest_cmun", typeof(string));
        retTab.Columns.Add("Dest_xmun", typeof(string));
        retTab.Columns.Add("Dest_uf", typeof(string));
        retTab.Columns.Add("Dest_cep", typeof(string));
        retTab.Columns.Add("Dest_cpais", typeof(string));
        retTab.Columns.Add("Dest_xpais", typeof(string));
        retTab.Columns.Add("Dest_fone", typeof(string));
        retTab.Columns.Add("Dest_indiedest", typeof(string));
        retTab.Columns.Add("Dest_ie", typeof(string));
        retTab.Columns.Add("Dest_isuf", typeof(string));
        retTab.Columns.Add("Dest_im", typeof(string));
        retTab.Columns.Add("Dest_email", typeof(string));
        retTab.Columns.Add("Total_vbc", typeof(string));
        retTab.Columns.Add("Total_vicms", typeof(string));
        retTab.Columns.Add("Total_vicmsdeson", typeof(string));
        retTab.Columns.Add("Total_vbcst", typeof(string));
        retTab.Columns.Add("Total_vst", typeof(string));
        retTab.Columns.Add("Total_vprod", typeof(string));
        retTab.Columns.Add("Total_vfrete", typeof(string));
        retTab.Columns.Add("Total_vseg", typeof(string));
        retTab.Columns.Add("Total_vdesc", typeof(string));
        retTab.Columns.Add("Total_vii", typeof(string));
        retTab.Columns.Add("Total_vipi", typeof(string));
        retTab.Columns.Add("Total_vpis", typeof(string));        
        retTab.Columns.Add("Total_vcofins", typeof(string));
        retTab.Columns.Add("Total_voutro", typeof(string));
        retTab.Columns.Add("Total_vnf", typeof(string));
        retTab.Columns.Add("Total_vtottrib", typeof(string));
        retTab.Columns.Add("Total_vtroco", typeof(string));
        retTab.Columns.Add("Transp_modfrete", typeof(string));
        retTab.Columns.Add("Transp_doc", typeof(string));
        retTab.Columns.Add("Transp_xnome", typeof(string));
        retTab.Columns.Add("Transp_ie", typeof(string));
        retTab.Columns.Add("Transp_xender", typeof(string));
        retTab.Columns.Add("Transp_xmun", typeof(string));
        retTab.Columns.Add("Transp_uf", typeof(string));
        retTab.Columns.Add("Transp_veicplaca", typeof(string));
        retTab.Columns.Add("Transp_veicuf", typeof(string));
        retTab.Columns.Add("Transp_veicrntc", typeof(string));
        retTab.Columns.Add("Cob_nfat", typeof(string));
        retTab.Columns.Add("Cob_vdesc", typeof(string));
        retTab.Columns.Add("Cob_vliq", typeof(string));
        retTab.Columns.Add("Cob_vorig", typeof(string));
        
        // Values are listed in column order, and non-string values such as the ToInt and ToDecimal
        // results are converted by the DataTable to the string column type. The Cob values follow
        // the column order nfat, vdesc, vliq, vorig, not the order in which PreencheCobranca
        // assigns them.
        retTab.Rows.Add(new object[]{ Emit_Doc, Emit_xNome, Emit_xFant, Emit_xLgr, Emit_Nro, Emit_xCpl, Emit_xBairro, Emit_cMun, Emit_xMun, Emit_UF, Emit_CEP, Emit_cPais, Emit_xPais, Emit_Fone, Emit_IE, Emit_IEST, Emit_IM, Emit_CNAE, Emit_CRT, Ide_id, Ide_cUF, Ide_cNF, Ide_natOp, Ide_indPag, Ide_mod, Ide_serie, Ide_nNF, Ide_dhEmi, Ide_dhSaiEnt.ToString(), Ide_tpNF, Ide_idDest, Ide_cMunFG, Ide_tpEmis, Ide_cDV, Ide_tpAmb, Ide_finNfe, Ide_indFinal, Ide_indPres, Ide_infCpl, Ide_infAdFisco, Ide_DigVal, InfProt_dhRecbto, InfProt_nProt, InfProt_cStat, InfProt_xMsg, Dest_DOC, Dest_xNome, Dest_xLgr, Dest_nro, Dest_xCpl, Dest_xBairro, Dest_cMun, Dest_xMun, Dest_UF, Dest_CEP, Dest_cPais, Dest_xPais, Dest_fone, Dest_indIEDest, Dest_IE, Dest_ISUF, Dest_IM, Dest_Email, Total_vBC, Total_vICMS, Total_vICMSDeson, Total_vBCST, Total_vST, Total_vProd, Total_vFrete, Total_vSeg, Total_vDesc, Total_vII, Total_vIPI, Total_vPIS, Total_vCofins, Total_vOutro, Total_vNF, Total_vTotTrib, Total_vTroco, Transp_modFrete, Transp_DOC, Transp_xNome, Transp_IE, Transp_xEnder, Transp_xMun, Transp_UF, Transp_VeicPlaca, Transp_VeicUF, Transp_VeicRNTC, Cob_nfat, Cob_vdesc, Cob_vliq, Cob_vorig });

        return retTab;
    }
    
    /// <summary>
    /// Defines the product table as one wide row per item: the product columns first, then the
    /// ICMS, IPI, PIS, COFINS and II columns. InserirTabProdutoCompleto fills it by position, so
    /// the two lists must keep the same order and length. Passing more values than there are
    /// columns makes Rows.Add throw ArgumentException.
    /// </summary>
    private DataTable RetTabProdutoCompleto()
    {
        var retTab = new DataTable("tbProdutoCompleto"){Columns =
        {
            {"Det_id", typeof(string)},
            {"Det_cprod", typeof(string)},
            {"Det_cean", typeof(string)},
            {"Det_xprod", typeof(string)},
            {"Det_ncm", typeof(string)},
            {"Det_nve", typeof(string)},
            {"Det_extipi", typeof(string)},
            {"Det_cfop", typeof(string)},
            {"Det_ucom", typeof(string)},
            {"Det_qcom", typeof(string)},
            {"Det_vuncom", typeof(string)},
            {"Det_vprod", typeof(string)},
            {"Det_ceantrib", typeof(string)},
            {"Det_utrib", typeof(string)},
            {"Det_qtrib", typeof(string)},
            {"Det_vuntrib", typeof(string)},
            {"Det_vfrete", typeof(string)},
            {"Det_vseg", typeof(string)},
            {"Det_vdesc", typeof(string)},
            {"Det_voutro", typeof(string)},
            {"Det_indtot", typeof(string)},
            {"Det_infadprod", typeof(string)},
            
            {"Icms_origem", typeof(string)},
            {"Icms_cst", typeof(string)},
            {"Icms_modbc", typeof(string)},
            {"Icms_predbc", typeof(string)},
            {"Icms_vBC", typeof(string)},
            {"Icms_picms", typeof(string)},
            {"Icms_vicmsop", typeof(string)},
            {"Icms_pdif", typeof(string)},
            {"Icms_vicmsdif", typeof(string)},
            {"Icms_vicms", typeof(string)},
            {"Icms_vicmsdeson", typeof(string)},
            {"Icms_motdesicms", typeof(string)},
            {"Icms_modbcst", typeof(string)},
            {"Icms_pmvast", typeof(string)},
            {"Icms_predbcst", typeof(string)},
            {"Icms_vbcst", typeof(string)},
            {"Icms_picmsst", typeof(string)},
            {"Icms_vicmsst", typeof(string)},
            {"Icms_ufst", typeof(string)},
            {"Icms_pbcop", typeof(string)},
            {"Icms_vbcstret", typeof(string)},
            {"Icms_vicmsstret", typeof(string)},
            {"Icms_vbcstdest", typeof(string)},
            {"Icms_vicmsstdest", typeof(string)},
            {"Icms_pcredsn", typeof(string)},
            {"Icms_vcredicmssn", typeof(string)},
            {"Icms_predsn", typeof(string)},
            {"Ipi_cst", typeof(string)},
            {"Ipi_vbc", typeof(string)},
            {"Ipi_pipi", typeof(string)},
            {"Ipi_qunid", typeof(string)},
            {"Ipi_vunid", typeof(string)},
            {"Ipi_vipi", typeof(string)},
            {"Ipi_clenq", typeof(string)},
            {"Ipi_cnpjprod", typeof(string)},
            {"Ipi_cselo", typeof(string)},
            {"Ipi_qselo", typeof(string)},
            {"Ipi_cenq", typeof(string)},
            {"Pis_cst", typeof(string)},
            {"Pis_vbc", typeof(string)},
            {"Pis_ppis", typeof(string)},
            {"Pis_qbcprod", typeof(string)},
            {"Pis_valiqprod", typeof(string)},
            {"Pis_vpis", typeof(string)},
            {"Cofins_cst", typeof(string)},
            {"Cofins_vbc", typeof(string)},
            {"Cofins_pcofins", typeof(string)},
            {"Cofins_qbcprod", typeof(string)},
            {"Cofins_valiqprod", typeof(string)},
            {"Cofins_vcofins", typeof(string)},
            {"Ii_vbc", typeof(string)},
            {"Ii_vdespadu", typeof(string)},
            {"Ii_vii", typeof(string)},
            {"Ii_viof", typeof(string)},       
        }
        };
        
        return retTab;
    }

    private DataTable RetTabProduto()
    {
        var retTab = new DataTable("tbProduto")
        {
            Columns =
            {
            {"Det_id", typeof(string)},
            {"Det_cprod", typeof(string)},
            {"Det_cean", typeof(string)},
            {"Det_xprod", typeof(string)},
            {"Det_ncm", typeof(string)},
            {"Det_nve", typeof(string)},
            {"Det_extipi", typeof(string)},
            {"Det_cfop", typeof(string)},
            {"Det_ucom", typeof(string)},
            {"Det_qcom", typeof(string)},
            {"Det_vuncom", typeof(string)},
            {"Det_vprod", typeof(string)},
            {"Det_ceantrib", typeof(string)},
            {"Det_utrib", typeof(string)},
            {"Det_qtrib", typeof(string)},
            {"Det_vuntrib", typeof(string)},
            {"Det_vfrete", typeof(string)},
            {"Det_vseg", typeof(string)},
            {"Det_vdesc", typeof(string)},
            {"Det_voutro", typeof(string)},
            {"Det_indtot", typeof(string)},
            {"Det_infadprod", typeof(string)}
            }
        };

        return retTab;
    }
    
    private DataTable RetTabProdutoIcms()
    {
        var retTab = new DataTable("tbProdutoIcms")
        {
            Columns =
            {
                {"id", typeof(string)},
                {"Icms_origem", typeof(string)},
                {"Icms_cst", typeof(string)},
                {"Icms_modbc", typeof(string)},
                {"Icms_predbc", typeof(string)},
                {"Icms_vbc", typeof(string)},
                {"Icms_picms", typeof(string)},
                {"Icms_vicmsop", typeof(string)},
                {"Icms_pdif", typeof(string)},
                {"Icms_vicmsdif", typeof(string)},
                {"Icms_vicm", typeof(string)},
                {"Icms_vicmsdeson", typeof(string)},
                {"Icms_motdesicms", typeof(string)},
                {"Icms_modbcst", typeof(string)},
                {"Icms_pmvast", typeof(string)},
                {"Icms_predbcst", typeof(string)},
                {"Icms_vbcst", typeof(string)},
                {"Icms_picmsst", typeof(string)},
                {"Icms_vicmsst", typeof(string)},
                {"Icms_ufst", typeof(string)},
                {"Icms_pbcop", typeof(string)},
                {"Icms_vbcstret", typeof(string)},
                {"Icms_vicmsstret", typeof(string)},
                {"Icms_vbcstdest", typeof(string)},
                {"Icms_vicmsstdest", typeof(string)},
                {"Icms_pcredsn", typeof(string)},
                {"Icms_vcredicmssn", typeof(string)},
                {"Icms_predsn", typeof(string)}
            }
        };

        return retTab;
    }
    
    private DataTable RetTabProdutoIpi()
    {
        var retTab = new DataTable("tbProdutoIpi")
        {
            Columns =
            {
                {"id", typeof(string)},
                {"Ipi_cst", typeof(string)},
                {"Ipi_vbc", typeof(string)},
                {"Ipi_pipi", typeof(string)},
                {"Ipi_qunid", typeof(string)},
                {"Ipi_vunid", typeof(string)},
                {"Ipi_vipi", typeof(string)},
                {"Ipi_clenq", typeof(string)},
                {"Ipi_cnpjprod", typeof(string)},
                {"Ipi_cselo", typeof(string)},
                {"Ipi_qselo", typeof(string)},
                {"Ipi_cenq", typeof(string)}
            }
        };

        return retTab;
    }

    private DataTable RetTabProdutoPis()
    {
        var retTab = new DataTable("tbProdutoPis")
        {
            Columns =
            {
                {"id", typeof(string)},
                {"Pis_cst", typeof(string)},
                {"Pis_vbc", typeof(string)},
                {"Pis_ppis", typeof(string)},
                {"Pis_qbcprod", typeof(string)},
                {"Pis_valiqprod", typeof(string)},
                {"Pis_vpis", typeof(string)}
            }
        };

        return retTab;
    }
    
    private DataTable RetTabProdutoCofins()
    {
        var retTab = new DataTable("tbProdutoCofins")
        {
            Columns =
            {
                {"id", typeof(string)},
                {"Cofins_cst", typeof(string)},
                {"Cofins_vbc", typeof(string)},
                {"Cofins_pcofins", typeof(string)},
                {"Cofins_qbcprod", typeof(string)},
                {"Cofins_valiqprod", typeof(string)},
                {"Cofins_vcofins", typeof(string)}
            }
        };

        return retTab;
    }

    private DataTable RetTabProdutoIi()
    {
        var retTab = new DataTable("tbProdutoIi")
        {
            Columns =
            {
                {"id", typeof(string)},
                {"Ii_vbc", typeof(string)},
                {"Ii_vdespadu", typeof(string)},
                {"Ii_vii", typeof(string)},
                {"Ii_viof", typeof(string)}
            }
        };

        return retTab;
    }

    /// <summary>
    /// One row per installment: its number, its due date and its value, all as text.
    /// </summary>
    private DataTable RetTabDuplicatas()
    {
        var retTab = new DataTable("tbCobDup")
        {
            Columns =
            {
                {"Dup_ndup", typeof(string)},
                {"Dup_dvenc", typeof(string)},
                {"Dup_vdup", typeof(string)}
            }
        };

        return retTab;
    }

    /// <summary>
    /// pesol comes before pesob here, and InserirTabVolumes writes pesoL before pesoB to match this
    /// order.
    /// </summary>
    private DataTable RetTabVolumes()
    {
        var retTab = new DataTable("tbTranspVol")
        {
            Columns =
            {
                {"Vol_qvol", typeof(string)},
                {"Vol_esp", typeof(string)},
                {"Vol_marca", typeof(string)},
                {"Vol_nvol", typeof(string)},
                {"Vol_pesol", typeof(string)},
                {"Vol_pesob", typeof(string)},
            }
        };

        return retTab;
    }

    /// <summary>
    /// A single column for the decoded QR code text.
    /// </summary>
    private DataTable RetTabInfNFeSupl()
    {
        var retTab = new DataTable("tbInfNFeSupl")
        {
            Columns =
            {
                {"Sup_qrCode", typeof(string)}
            }
        };

        return retTab;
    }

    /// <summary>
    /// Payment rows: the tPag code and the paid value.
    /// </summary>
    private DataTable RetTabPagamentos()
    {
        var retTab = new DataTable("tbPag")
        {
            Columns =
            {
                {"Pag_tpag", typeof(string)},
                {"Pag_vpag", typeof(string)}
            }
        };

        return retTab;
    }
    
    /// <summary>
    /// Adds one product row from the current Det_ members. qCom and qTrib are formatted with F and
    /// casasDecimaisQtde digits, and vUnCom and vUnTrib with casasDecimaisValor digits, using the
    /// current culture; with casasDecimaisValor set to 4, a vUnCom of 1.5 becomes 1.5000. The other
    /// numbers are left to the DataTable's own conversion to string.
    /// </summary>
    private void InserirTabProdutoCompleto(DataTable xTb)
    {
        xTb.Rows.Add(new object[] 
        { 
            this.Det_id, this.Det_cProd, this.Det_cean, this.Det_xProd, this.Det_NCM, 
            this.Det_NVE, this.Det_EXTIPI, this.Det_CFOP, 
            this.Det_uCom, $"{this.Det_qCom.ToString($"F{casasDecimaisQtde}")}", $"{this.Det_vUnCom.ToString($"F{casasDecimaisValor}")}",
            this.Det_vProd, this.Det_ceantrib, this.Det_utrib, 
            $"{this.Det_qtrib.ToString($"F{casasDecimaisQtde}")}", $"{this.Det_vuntrib.ToString($"F{casasDecimaisValor}")}", 
            this.Det_vfrete, this.Det_vseg, this.Det_vdesc, this.Det_voutro, this.Det_indtot, this.Det_infAdProd,
            
            this.Det_Icms_origem, this.Det_Icms_CST, this.Det_Icms_modbc, this.Det_Icms_predbc, this.Det_Icms_vBC,
            this.Det_Icms_picms, this.Det_Icms_vicmsop, this.Det_Icms_pdif, this.Det_Icms_vicmsdif, this.Det_Icms_vicms,
            this.Det_Icms_vicmsdeson, this.Det_Icms_motdesicms, this.Det_Icms_modbcst, this.Det_Icms_pmvast, this.Det_Icms_pRedBCST,
            this.Det_Icms_vbcst, this.Det_Icms_picmsst, this.Det_Icms_vicmsst, this.Det_Icms_ufst, this.Det_Icms_pbcop,
            this.Det_Icms_vbcstret, this.Det_Icms_vicmsstret, this.Det_Icms_vbcstdest, this.Det_Icms_vicmsstdest, this.Det_Icms_pcredsn,
            this.Det_Icms_vcredicmssn, this.Det_Icms_predsn,

            this.Det_Ipi_cst, this.Det_Ipi_vbc, this.Det_Ipi_pipi, this.Det_Ipi_qUnid, this.Det_Ipi_vUnid,
            this.Det_Ipi_vipi, this.Det_Ipi_clenq, this.Det_Ipi_cnpjprod, this.Det_Ipi_cselo, this.Det_Ipi_qselo,
            this.Det_Ipi_cenq,

            this.Det_Pis_cst, this.Det_Pis_vbc, this.Det_Pis_ppis, this.Det_Pis_qbcprod, this.Det_Pis_valiqprod,
            this.Det_Pis_vpis,

            this.Det_Cofins_cst, this.Det_Cofins_vbc, this.Det_Cofins_pcofins, this.Det_Cofins_qbcprod, this.Det_Cofins_valiqprod, this.Det_Cofins_vcofins,

            this.Det_Ii_vbc, this.Det_Ii_vdespadu, this.Det_Ii_vii, this.Det_Ii_viof
        });
    }
    
    private void InserirTabProduto(DataTable xTb)
    {
        xTb.Rows.Add(new object[] 
        { 
            Det_id, Det_cProd, Det_cean, Det_xProd, Det_NCM, 
            Det_NVE, Det_EXTIPI, Det_CFOP, 
            Det_uCom, $"{Det_qCom.ToString($"F{casasDecimaisQtde}")}", $"{Det_vUnCom.ToString($"F{casasDecimaisValor}")}",
            Det_vProd, Det_ceantrib, Det_utrib, 
            $"{Det_qtrib.ToString($"F{casasDecimaisQtde}")}", $"{Det_vuntrib.ToString($"F{casasDecimaisValor}")}", 
            Det_vfrete, Det_vseg, Det_vdesc, Det_voutro, Det_indtot, 
            Det_infAdProd
        });
    }
    
    private void InserirTabProdIcms(DataTable xTb)
    {
        xTb.Rows.Add(new object[]
        {
            Det_id, Det_Icms_origem, Det_Icms_CST, Det_Icms_modbc, Det_Icms_predbc, Det_Icms_vBC,
            Det_Icms_picms, Det_Icms_vicmsop, Det_Icms_pdif, Det_Icms_vicmsdif, Det_Icms_vicms,
            Det_Icms_vicmsdeson, Det_Icms_motdesicms, Det_Icms_modbcst, Det_Icms_pmvast, Det_Icms_pRedBCST,
            Det_Icms_vbcst, Det_Icms_picmsst, Det_Icms_vicmsst, Det_Icms_ufst, Det_Icms_pbcop,
            Det_Icms_vbcstret, Det_Icms_vicmsstret, Det_Icms_vbcstdest, Det_Icms_vicmsstdest, Det_Icms_pcredsn,
            Det_Icms_vcredicmssn, Det_Icms_predsn
        });
    }
    
    private void InserirTabProdIpi(DataTable xTb)
    {
        xTb.Rows.Add(new object[]
        {
            Det_id, Det_Ipi_cst, Det_Ipi_vbc, Det_Ipi_pipi, Det_Ipi_qUnid, Det_Ipi_vUnid,
            Det_Ipi_vipi, Det_Ipi_clenq, Det_Ipi_cnpjprod, Det_Ipi_cselo, Det_Ipi_qselo,
            Det_Ipi_cenq
        });
    }
    
    private void InserirTabProdPis(DataTable xTb)
    {
        xTb.Rows.Add(new object[]
        {
            Det_id, Det_Pis_cst, Det_Pis_vbc, Det_Pis_ppis, Det_Pis_qbcprod, Det_Pis_valiqprod,
            Det_Pis_vpis
        });
    }
    
    private void InserirTabProdCofins(DataTable xTb)
    {
        xTb.Rows.Add(new object[]
        {
            Det_id, Det_Cofins_cst, Det_Cofins_vbc, Det_Cofins_pcofins, Det_Cofins_qbcprod, Det_Cofins_valiqprod, Det_Cofins_vcofins
        });
    }
    
    private void InserirTabProdIi(DataTable xTb)
    {
        xTb.Rows.Add(new object[] { Det_id, Det_Ii_vbc, Det_Ii_vdespadu, Det_Ii_vii, Det_Ii_viof });
    }
    
    /// <summary>
    /// Copies the current Dup_ members into a new tbCobDup row; PreencheDuplicatas sets them just
    /// before each call.
    /// </summary>
    private void InserirTabDuplicatas(DataTable xTb)
    {
        xTb.Rows.Add(new object[] { Dup_ndup, Dup_dvenc, Dup_vdup });
    }
    
    /// <summary>
    /// Copies Pag_tpag and Pag_vpag into a new tbPag row; both payment layouts in PreenchePagamento
    /// end here.
    /// </summary>
    private void InserirTabPag(DataTable xTb)
    {
        xTb.Rows.Add(new object[] { Pag_tpag, Pag_vpag });
    }

    /// <summary>
    /// Called once per vol by PreencheVolumes, after it has assigned the Vol_ members for that
    /// volume.
    /// </summary>
    private void InserirTabVolumes(DataTable xTb)
    {
        xTb.Rows.Add(new object[] { Vol_qVol, Vol_esp, Vol_marca, Vol_nVol, Vol_pesoL, Vol_pesoB });
    }

    /// <summary>
    /// The stored qrCode goes through HttpUtility.UrlDecode, so percent-escapes become characters
    /// and plus signs become spaces: %3D turns into = and a+b into a b.
    /// </summary>
    private void InserirTabInfNFeSup(DataTable xTb)
    {
        xTb.Rows.Add(new [] { System.Web.HttpUtility.UrlDecode(Sup_QrCode) });
    }
}
