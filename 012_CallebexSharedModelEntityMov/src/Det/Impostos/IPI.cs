namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    using Newtonsoft.Json;

    /// <summary>
    /// IPI: Tag O01
    /// </summary>
    public abstract class IPIBase
    {
        #region Properties

        #region Methods

        #endregion
        #endregion
    }

    /// <summary>
    /// IPI: Tag O01
    /// </summary>
    public class IPI
    {
        #region Properties

        /// <summary>
        /// Classe de enquadramento do IPI para Cigarros e Bebidas: Tag O02, Min: 3; Máx: 6
        /// </summary>
        public string clEnq { get; set; }

        /// <summary>
        /// CNPJ do produtor da mercadoria, quando diferente do emitente: Tag O03, Min: 14; Máx: 14
        /// </summary>
        public string CNPJProd { get; set; }

        /// <summary>
        /// Código do selo de controle IPI: Tag O04, Min: 32; Máx: 32
        /// </summary>
        public string cSelo { get; set; }

        /// <summary>
        /// Quantidade de selo de controle: Tag O05, Min: 1; Máx: 12
        /// </summary>
        public int? qSelo { get; set; }

        /// <summary>
        /// Código de Enquadramento Legal do IPI: Tag O06, Min: 3; Máx: 3
        /// </summary>
        public int cEnq { get; set; }

        /// <summary>
        /// IPI Não Tributável: Tag O07, Min: 1; Máx: 18
        /// </summary>
        public IPINT IPINT { get; set; }

        /// <summary>
        /// IPI Tributado: Tag O10, Min: 1; Máx: 18
        /// </summary>
        public IPITrib IPITrib { get; set; }

        #endregion
    }

    /// <summary>
    /// IPI Não Tributável: Tag O07
    /// </summary>
    public class IPINT : IPIBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do IPI: Tag O09, Min: 2; Máx: 2
        /// </summary>
        public CSTIPINTEnum CST { get; set; }

        #endregion
    }

    /// <summary>
    /// IPI Tributado: Tag O10, Min: 1; Máx: 18
    /// </summary>
    public class IPITrib : IPIBase
    {
        #region Properties

        /// <summary>
        /// Código da situação tributária do IPI: Tag O13, Min: 2; Máx: 2
        /// </summary>
        public CSTIPITribEnum CST { get; set; }

        /// <summary>
        /// Valor da BC do IPI: Tag O14, Min: 2; Máx: 2
        /// </summary>
        public decimal? vBC { get; set; }

        /// <summary>
        /// Alíquota do IPI: Tag O14, Min: 2; Máx: 2
        /// </summary>
        public decimal? pIPI { get; set; }

        /// <summary>
        /// Quantidade total na unidade padrão para tributação (somente para os produtos tributados por unidade): Tag O15, Min: 3; Máx: 16
        /// </summary>
        public decimal? qUnid { get; set; }

        /// <summary>
        /// Valor por Unidade Tributável: Min: 4; Máx: 15
        /// </summary>
        public decimal? vUnid { get; set; }

        /// <summary>
        /// Valor do IPI: Tag O17, Min: 4; Máx: 15
        /// </summary>
        public decimal? vIPI { get; set; }

        #endregion
    }
}
