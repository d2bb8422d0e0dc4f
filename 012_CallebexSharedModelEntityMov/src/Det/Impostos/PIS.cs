namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    using Newtonsoft.Json;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// PIS: Tag Q01
    /// </summary>
    public abstract class PISBase
    {
        #region Properties

        #region Methods

        #endregion
        #endregion
    }

    /// <summary>
    /// PIS: Tag Q01
    /// </summary>
    public class PIS
    {
        #region Properties

        /// <summary>
        /// Chave do PIS
        /// </summary>
        [XmlIgnore]
        public Guid Id { get; set; }

        /// <summary>
        /// PIS Tributado pela Alíquota: Tag Q03, Min: 11; Max: 15
        /// </summary>
        public PISAliq PISAliq { get; set; }

        /// <summary>
        /// PIS não tributado: Tag Q06, Min: 11; Max: 15
        /// </summary>
        public PISNT PISNT { get; set; }

        /// <summary>
        /// PIS Outras Operações: Tag Q07, Min: 11; Max: 15
        /// </summary>
        public PISOutr PISOutr { get; set; }

        /// <summary>
        /// PIS Tributado por Quantidade: Tag Q10, Min: 11; Max: 15
        /// </summary>
        public PISQtde PISQtde { get; set; }

        /// <summary>
        /// PIS Substituição Tributária: Tag R01, Min: 11; Max: 15
        /// </summary>
        public PISST PISST { get; set; }
        /// <summary>
        /// Total do PIS
        /// </summary>
        [XmlIgnore]
        public decimal? VPisTotal => (this.PISAliq?.vPIS ?? 0) + ((this.PISST == null) ? 0 : this.PISST.vPIS) + ((this.PISOutr == null) ? 0 : this.PISOutr.vPIS) + (this.PISQtde?.vPIS ?? 0);

        #endregion
    }

    /// <summary>
    /// PIS Tributável por Aliquota
    /// </summary>
    public class PISAliq : PISBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do PIS: Tag Q04, Min: 02; Máx: 02
        /// </summary>
        public CSTPISAliqEnum CST { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do PIS: Tag Q04, Min: 11; Máx: 15
        /// </summary>
        public decimal vBC { get; set; }

        /// <summary>
        /// Alíquota do PIS(em percentual): Tag Q06, Min: 11; Máx: 15
        /// </summary>
        public decimal pPIS { get; set; }
        /// <summary>
        /// Valor do PIS: Tag Q09, Min: 11; Máx: 15
        /// </summary>
        public decimal vPIS { get; set; }

        #endregion
    }

    /// <summary>
    /// PISNT
    /// </summary>
    public class PISNT : PISBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do PIS: Tag Q06, Min: 02; Máx: 02
        /// </summary>
        public CSTPISNTEnum CST { get; set; }

        #endregion
    }

    /// <summary>
    /// PISOUtr
    /// </summary>
    public class PISOutr : PISBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do PIS: Tag Q06, Min: 02; Máx: 02
        /// </summary>
        public CSTPISOutrEnum CST { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do PIS: Tag Q07, Min: 11; Máx: 15
        /// </summary>
        public decimal? vBC { get; set; }

        /// <summary>
        /// Alíquota do PIS(em percentual): Tag Q08, Min: 11; Máx: 15
        /// </summary>
        public decimal? pPIS { get; set; }

        /// <summary>
        /// Quantidade Vendida: Tag Q11, Min: incluir; Máx: 16
        /// </summary>
        public decimal? qBCProd { get; set; }

        /// <summary>
        /// Alíquota do PIS(em reais): Tag Q12, Min: incluir; Máx: 15
        /// </summary>
        public decimal? vAliqProd { get; set; }

        /// <summary>
        /// Valor do PIS: Tag Q09, Min: 11; Máx: 15
        /// </summary>
        public decimal? vPIS { get; set; }

        #endregion
    }

    /// <summary>
    /// PIS Tributável por Quantidade
    /// </summary>
    public class PISQtde : PISBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do PIS: Tag Q10, Min: 02; Máx: 02
        /// </summary>
        public CSTPISQtdeEnum CST { get; set; }
        
        /// <summary>
        /// Valor da Base de Cálculo do PIS: Tag Q11, Min: 11; Máx: 16
        /// </summary>
        public decimal qBCProd { get; set; }
        
        /// <summary>
        /// Alíquota do PIS(em reais): Tag Q12, Min: 11; Máx: 15
        /// </summary>
        public decimal vAliqProd { get; set; }
        /// <summary>
        /// Valor do PIS: Tag Q13, Min: 11; Máx: 15
        /// </summary>
        public decimal vPIS { get; set; }

        #endregion
    }

    /// <summary>
    /// PISST - PIS Substituição Tributária: Tag R01
    /// </summary>
    public class PISST : PISBase
    {
        #region Properties

        /// <summary>
        /// Valor da Base de Cálculo do PIS: Tag R02, Min: 11; Máx: 15
        /// </summary>
        public decimal? vBC { get; set; }

        /// <summary>
        /// Alíquota do PIS(em percentual): Tag R03, Min: 11; Máx: 15
        /// </summary>
        public decimal? pPIS { get; set; }

        /// <summary>
        /// Quantidade Vendida: Tag R04, Min: incluir; Máx: 16
        /// </summary>
        public decimal? qBCProd { get; set; }

        /// <summary>
        /// Alíquota do PIS(em reais): Tag R05, Min: incluir; Máx: 15
        /// </summary>
        public decimal? vAliqProd { get; set; }

        /// <summary>
        /// Valor do PIS: Tag R06, Min: 11; Máx: 15
        /// </summary>
        public decimal? vPIS { get; set; }

        #endregion
    }
}
