/*
 * Holds a flat set of public read-write properties with no behaviour of its own, grouped by name
 * prefix (Emit_, Ide_, InfProt_, Dest_, Total_, Transp_, Vol_, Det_, Cob_, Dup_, Pag_, Sup_).
 * Callers fill the properties and other code reads them back. Nothing here validates, converts or
 * links one value to another. Each property is a single scalar, so one instance carries exactly
 * one value per field.
 */
using System;


namespace Callebex.Shared.Impressao.Tool
{
    /// <summary>
    /// No constructor is declared, so the implicit parameterless one leaves strings null, numbers
    /// zero and the Boolean false until a setter or object initializer assigns them.
    /// </summary>
    public class LayoutXml
    {
        public string Emit_Doc { get; set; }
        public string Emit_xNome { get; set; }
        public string Emit_xFant { get; set; }
        public string Emit_xLgr { get; set; }
        public string Emit_Nro { get; set; }
        public string Emit_xCpl { get; set; }
        public string Emit_xBairro { get; set; }
        /// <summary>
        /// Emit_cMun and Emit_cPais are ints, while Dest_cMun and Dest_cPais are strings, so moving
        /// a code between the two groups needs an explicit conversion in the calling code.
        /// </summary>
        public int Emit_cMun { get; set; }
        public string Emit_xMun { get; set; }
        public string Emit_UF { get; set; }
        public string Emit_CEP { get; set; }
        public int Emit_cPais { get; set; }
        public string Emit_xPais { get; set; }
        public string Emit_Fone { get; set; }
        public string Emit_IE { get; set; }
        public string Emit_IEST { get; set; }
        public string Emit_IM { get; set; }
        public string Emit_CNAE { get; set; }
        public int Emit_CRT { get; set; }
        /// <summary>
        /// Ide_cUF and Ide_cNF are strings, while the other Ide_ codes are ints that read as 0 when
        /// never set.
        /// </summary>
        public string Ide_id { get; set; }
        public string Ide_cUF { get; set; }
        public string Ide_cNF { get; set; }
        public string Ide_natOp { get; set; }
        public int Ide_indPag { get; set; }
        public int Ide_mod { get; set; }
        public int Ide_serie { get; set; }
        /// <summary>
        /// Ide_nNF is Int64 rather than int, so it holds values above 2,147,483,647 without
        /// overflow.
        /// </summary>
        public Int64 Ide_nNF { get; set; }
        /// <summary>
        /// Being non-nullable, an unset Ide_dhEmi reports DateTime.MinValue, and readers cannot
        /// tell that apart from a deliberately stored value.
        /// </summary>
        public DateTime Ide_dhEmi { get; set; }
        /// <summary>
        /// Null marks this value as absent; readers must check HasValue, since .Value throws
        /// InvalidOperationException when it is null.
        /// </summary>
        public DateTime? Ide_dhSaiEnt { get; set; }
        public int Ide_tpNF { get; set; }
        public int Ide_idDest { get; set; }
        public int Ide_cMunFG { get; set; }
        public int Ide_tpEmis { get; set; }
        public int Ide_cDV { get; set; }
        public int Ide_tpAmb { get; set; }
        public int Ide_finNfe { get; set; }
        public int Ide_indFinal { get; set; }
        public int Ide_indPres { get; set; }
        public string Ide_infCpl { get; set; }
        public string Ide_infAdFisco { get; set; }
        public string Ide_DigVal { get; set; }
        /// <summary>
        /// The InfProt_ values, including the time in InfProt_dhRecbto, are plain strings, so any
        /// text is stored exactly as given, with no parsing.
        /// </summary>
        public string InfProt_dhRecbto { get; set; }
        public string InfProt_nProt { get; set; }
        public string InfProt_cStat { get; set; }
        public string InfProt_xMsg { get; set; }
        public string Dest_DOC { get; set; }
        public string Dest_xNome { get; set; }
        public string Dest_xLgr { get; set; }
        public string Dest_nro { get; set; }
        public string Dest_xCpl { get; set; }
        public string Dest_xBairro { get; set; }
        public string Dest_cMun { get; set; }
        public string Dest_xMun { get; set; }
        public string Dest_UF { get; set; }
        public string Dest_CEP { get; set; }
        public string Dest_cPais { get; set; }
        public string Dest_xPais { get; set; }
        public string Dest_fone { get; set; }
        public int Dest_indIEDest { get; set; }
        public string Dest_IE { get; set; }
        public int Dest_ISUF { get; set; }
        public string Dest_IM { get; set; }
        public string Dest_Email { get; set; }
        /// <summary>
        /// The Total_ amounts are decimal, which keeps base-10 fractions such as 0.10 exact. None
        /// of them is computed from the Det_ values, so whoever fills the object keeps the totals
        /// consistent with the item values.
        /// </summary>
        public decimal Total_vBC { get; set; }
        public decimal Total_vICMS { get; set; }
        public decimal Total_vICMSDeson { get; set; }
        public decimal Total_vBCST { get; set; }
        public decimal Total_vST { get; set; }
        public decimal Total_vProd { get; set; }
        public decimal Total_vFrete { get; set; }
        public decimal Total_vSeg { get; set; }
        public decimal Total_vDesc { get; set; }
        public decimal Total_vII { get; set; }
        public decimal Total_vIPI { get; set; }
        public decimal Total_vPIS { get; set; }
        public decimal Total_vCofins { get; set; }
        public decimal Total_vOutro { get; set; }
        public decimal Total_vNF { get; set; }
        public decimal Total_vTotTrib { get; set; }
        public decimal Total_vTroco { get; set; }
        public int Transp_modFrete { get; set; }
        public string Transp_DOC { get; set; }
        public string Transp_xNome { get; set; }
        public string Transp_IE { get; set; }
        public string Transp_xEnder { get; set; }
        public string Transp_xMun { get; set; }
        public string Transp_UF { get; set; }
        public string Transp_VeicPlaca { get; set; }
        public string Transp_VeicUF { get; set; }
        public string Transp_VeicRNTC { get; set; }
        /// <summary>
        /// Vol_qVol is an int count, while the two weights are decimal, so a weight of 12.5 is kept
        /// but a count cannot be fractional.
        /// </summary>
        public int Vol_qVol { get; set; }
        public string Vol_esp { get; set; }
        public string Vol_marca { get; set; }
        public string Vol_nVol { get; set; }
        public decimal Vol_pesoL { get; set; }
        public decimal Vol_pesoB { get; set; }
        /// <summary>
        /// Because these are scalars, an instance describes one item: three items need three
        /// Det_cProd values, which only three instances can hold.
        /// </summary>
        public string Det_id { get; set; }
        public string Det_cProd { get; set; }
        public string Det_cean { get; set; }
        public string Det_xProd { get; set; }
        public string Det_NCM { get; set; }
        public string Det_NVE { get; set; }
        public int Det_EXTIPI { get; set; }
        public int Det_CFOP { get; set; }
        public string Det_uCom { get; set; }
        public decimal Det_qCom { get; set; }
        public decimal Det_vUnCom { get; set; }
        public decimal Det_vProd { get; set; }
        public string Det_ceantrib { get; set; }
        public string Det_utrib { get; set; }
        public decimal Det_qtrib { get; set; }
        public decimal Det_vuntrib { get; set; }
        public decimal Det_vfrete { get; set; }
        public decimal Det_vseg { get; set; }
        public decimal Det_vdesc { get; set; }
        public decimal Det_voutro { get; set; }
        public int Det_indtot { get; set; }
        public string Det_infAdProd { get; set; }
        public decimal Det_vTotTrib { get; set; }
        /// <summary>
        /// The Det_Icms_ group mixes int codes, decimal amounts and rates, and a single string,
        /// Det_Icms_ufst.
        /// </summary>
        public int Det_Icms_origem { get; set; }
        public int Det_Icms_CST { get; set; }
        public int Det_Icms_modbc { get; set; }
        public int Det_Icms_predbc { get; set; }
        public decimal Det_Icms_vBC { get; set; }
        public decimal Det_Icms_picms { get; set; }
        public decimal Det_Icms_vicmsop { get; set; }
        public decimal Det_Icms_pdif { get; set; }
        public decimal Det_Icms_vicmsdif { get; set; }
        public decimal Det_Icms_vicms { get; set; }
        public decimal Det_Icms_vicmsdeson { get; set; }
        public int Det_Icms_motdesicms { get; set; }
        public int Det_Icms_modbcst { get; set; }
        public decimal Det_Icms_pmvast { get; set; }
        public decimal Det_Icms_pRedBCST { get; set; }
        public decimal Det_Icms_vbcst { get; set; }
        public decimal Det_Icms_picmsst { get; set; }
        public decimal Det_Icms_vicmsst { get; set; }
        public string Det_Icms_ufst { get; set; }
        public decimal Det_Icms_pbcop { get; set; }
        public decimal Det_Icms_vbcstret { get; set; }
        public decimal Det_Icms_vicmsstret { get; set; }
        public decimal Det_Icms_vbcstdest { get; set; }
        public decimal Det_Icms_vicmsstdest { get; set; }
        public decimal Det_Icms_pcredsn { get; set; }
        public decimal Det_Icms_vcredicmssn { get; set; }
        public decimal Det_Icms_predsn { get; set; }
        /// <summary>
        /// Det_Cofins_cst and Det_Pis_cst are strings, while Det_Icms_CST is an int, so these codes
        /// do not share one type.
        /// </summary>
        public string Det_Cofins_cst { get; set; }
        public decimal Det_Cofins_vbc { get; set; }
        public decimal Det_Cofins_pcofins { get; set; }
        public decimal Det_Cofins_qbcprod { get; set; }
        public decimal Det_Cofins_valiqprod { get; set; }
        public decimal Det_Cofins_vcofins { get; set; }
        public string Det_Pis_cst { get; set; }
        public decimal Det_Pis_vbc { get; set; }
        public decimal Det_Pis_ppis { get; set; }
        public decimal Det_Pis_qbcprod { get; set; }
        public decimal Det_Pis_valiqprod { get; set; }
        public decimal Det_Pis_vpis { get; set; }
        /// <summary>
        /// Det_Ii_habilitar defaults to false. The Det_Ii_ amounts beside it are set independently,
        /// and nothing here zeroes them when the flag is false.
        /// </summary>
        public Boolean Det_Ii_habilitar { get; set; }
        public decimal Det_Ii_vbc { get; set; }
        public decimal Det_Ii_vdespadu { get; set; }
        public decimal Det_Ii_vii { get; set; }
        public decimal Det_Ii_viof { get; set; }
        public string Det_Ipi_clenq { get; set; }
        public string Det_Ipi_cnpjprod { get; set; }
        public string Det_Ipi_cselo { get; set; }
        public int Det_Ipi_qselo { get; set; }
        public string Det_Ipi_cenq { get; set; }
        public string Det_Ipi_cst { get; set; }
        public decimal Det_Ipi_vbc { get; set; }
        public decimal Det_Ipi_pipi { get; set; }
        public decimal Det_Ipi_qUnid { get; set; }
        public decimal Det_Ipi_vUnid { get; set; }
        public decimal Det_Ipi_vipi { get; set; }
        /// <summary>
        /// The three Cob_ amounts are stored separately, and no relation such as 100.00 minus 5.00
        /// giving 95.00 is enforced between them.
        /// </summary>
        public string Cob_nfat { get; set; }
        public decimal Cob_vorig { get; set; }
        public decimal Cob_vdesc { get; set; }
        public decimal Cob_vliq { get; set; }
        /// <summary>
        /// Dup_dvenc is a string, not a DateTime, so date text stays unparsed. As with Det_, one
        /// instance holds a single Dup_ entry.
        /// </summary>
        public string Dup_ndup { get; set; }
        public string Dup_dvenc { get; set; }
        public decimal Dup_vdup { get; set; }
        /// <summary>
        /// One instance holds one Pag_ pair: a string code and a decimal amount.
        /// </summary>
        public string Pag_tpag { get; set; }
        public decimal Pag_vpag { get; set; }
        public string Sup_QrCode { get; set; }
    }

}
