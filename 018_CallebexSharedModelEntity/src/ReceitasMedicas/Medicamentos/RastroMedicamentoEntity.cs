using System;

using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.ReceitasMedicas.Medicamentos
{
    /// <summary>
    /// A single batch trace. It has no identity of its own and is stored within the medication's
    /// Rastros list.
    /// </summary>
    public class RastroMedicamentoEntity
    {

        /// <summary>
        /// Número de lote.
        /// </summary>
        public String NumeroLote { get; set; }

        /// <summary>
        /// Quantidade de medicamentos dentro do lote.
        /// </summary>
        public Decimal QuantidadeLote { get; set; }

        /// <summary>
        /// Data fabricação.
        /// </summary>
        public DateTime DataFabricacao { get; set; }
        
        /// <summary>
        /// Data validade.
        /// </summary>
        public DateTime DataValidade { get; set; }

        /// <summary>
        /// Código de agregação.
        /// </summary>
        public int? CodigoAgregacao { get; set; }
        
    }
}
