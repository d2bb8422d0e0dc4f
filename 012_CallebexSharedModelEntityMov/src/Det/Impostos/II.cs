namespace Callebex.Shared.Model.Entity.Mov.Det.Impostos
{
    using Newtonsoft.Json;

    /// <summary>
    /// Imposto de Importação: Tag P01
    /// </summary>
    public class II
    {
        #region Properties

        /// <summary>
        /// BC do Imposto de Importação: Tag P02, Min: 11; Max: 15
        /// </summary>
        public decimal vBC { get; set; }

        /// <summary>
        /// Despesas aduaneiras: Tag P03, Min: 11; Max: 15
        /// </summary>
        public decimal vDespAdu { get; set; }

        /// <summary>
        /// Valor do Imposto de importação: Tag P04, Min: 11; Max: 15
        /// </summary>
        public decimal vII { get; set; }

        /// <summary>
        /// Valor do Imposto sobre Operações Financeiras : Tag P05, Min: 11; Max: 15
        /// </summary>
        public decimal vIOF { get; set; }

        #endregion
    }
}
