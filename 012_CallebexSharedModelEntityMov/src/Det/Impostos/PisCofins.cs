namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    /// <summary>
    /// COFINS: Tag S01
    /// </summary>
    public abstract class COFINSBase
    {
        #region Properties

        #region Methods

        #endregion
        #endregion
    }

    /// <summary>
    /// COFINS: Tag S01
    /// </summary>
    public class COFINS
    {
        #region Properties

        /// <summary>
        /// Chave do COFINS
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; set; }

        /// <summary>
        /// COFINS Tributado pela Alíquota: Tag S03, Min: 11; Max: 15
        /// </summary>
        public COFINSAliq COFINSAliq { get; set; }

        /// <summary>
        /// COFINS não tributado: Tag S06, Min: 11; Max: 15
        /// </summary>
        public COFINSNT COFINSNT { get; set; }

        /// <summary>
        /// COFINS Outras Operações: Tag S07, Min: 11; Max: 15
        /// </summary>
        public COFINSOutr COFINSOutr { get; set; }

        /// <summary>
        /// COFINS Tributado por Quantidade: Tag S10, Min: 11; Max: 15
        /// </summary>
        public COFINSQtde COFINSQtde { get; set; }

        /// <summary>
        /// COFINS Substituição Tributária: Tag T01, Min: 11; Max: 15
        /// </summary>
        public COFINSST COFINSST { get; set; }

        /// <summary>
        /// Total do COFINS
        /// </summary>
        [XmlIgnore]
        public decimal? VCofinsTotal => (this.COFINSAliq?.vCOFINS ?? 0) + ((this.COFINSOutr == null) ? 0 : this.COFINSOutr.vCOFINS) + (this.COFINSQtde?.vCOFINS ?? 0) + ((this.COFINSST == null) ? 0 : this.COFINSST.vCOFINS); 
        #endregion
    }

    /// <summary>
    /// COFINSAliq
    /// </summary>
    public class COFINSAliq : COFINSBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do COFINS: Tag S04, Min: 02; Máx: 02
        /// </summary>
        public CSTCOFINSAliqEnum CST { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do COFINS: Tag S04, Min: 11; Máx: 15
        /// </summary>
        public decimal vBC { get; set; }

        /// <summary>
        /// Alíquota do COFINS(em percentual): Tag S06, Min: 11; Máx: 15
        /// </summary>
        public decimal pCOFINS { get; set; }
        /// <summary>
        /// Valor do COFINS: Tag S09, Min: 11; Máx: 15
        /// </summary>
        public decimal vCOFINS { get; set; }
        #endregion
    }

    /// <summary>
    /// COFINSNT
    /// </summary>
    public class COFINSNT : COFINSBase
    {
        #region Properties
        
        /// <summary>
        /// Código da situação tributária do COFINS: Tag S06, Min: 02; Máx: 02
        /// </summary>
        public CSTCOFINSNTEnum CST { get; set; }
        #endregion
    }

    /// <summary>
    /// COFINS Outras Operações
    /// </summary>
    public class COFINSOutr : COFINSBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do COFINS: Tag S06, Min: 02; Máx: 02
        /// </summary>
        public CSTCOFINSOutrEnum CST { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do COFINS: Tag S07, Min: 11; Máx: 15
        /// </summary>
        public decimal? vBC { get; set; }

        /// <summary>
        /// Alíquota do COFINS(em percentual): Tag S08, Min: 11; Máx: 15
        /// </summary>
        public decimal? pCOFINS { get; set; }

        /// <summary>
        /// Quantidade Vendida: Tag S11, Min: incluir; Máx: 16
        /// </summary>
        public decimal? qBCProd { get; set; }

        /// <summary>
        /// Alíquota do COFINS(em reais): Tag S12, Min: incluir; Máx: 15
        /// </summary>
        public decimal? vAliqProd { get; set; }

        /// <summary>
        /// Valor do COFINS: Tag S09, Min: 11; Máx: 15
        /// </summary>
        public decimal? vCOFINS { get; set; }

        #endregion
    }

    /// <summary>
    /// COFINS Tributável por Quantidade
    /// </summary>
    public class COFINSQtde : COFINSBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do COFINS: Tag S10, Min: 02; Máx: 02
        /// </summary>
        public CSTCOFINSQtdeEnum CST { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do COFINS: Tag S11, Min: 11; Máx: 16
        /// </summary>
        public decimal qBCProd { get; set; }

        /// <summary>
        /// Alíquota do COFINS(em reais): Tag S12, Min: 11; Máx: 15
        /// </summary>
        public decimal vAliqProd { get; set; }
        /// <summary>
        /// Valor do COFINS: Tag S13, Min: 11; Máx: 15
        /// </summary>
        public decimal vCOFINS { get; set; }

        #endregion
    }
}
