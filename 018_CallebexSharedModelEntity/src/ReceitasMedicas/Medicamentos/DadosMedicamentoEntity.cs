using System;
using System.Collections.Generic;

using Callebex.Tools.EF.Repository;

namespace Callebex.Shared.Model.Entity.ReceitasMedicas.Medicamentos
{
    /// <summary>
    /// Base type for medication data. It carries the regulatory code, price cap, prescription
    /// sequence and batch traces.
    /// </summary>
    public abstract class DadosMedicamentoEntity : EntityIdModel
    {

        public String CodigoAnvisa { get; set; }
        
        /// <summary>
        /// Preço máximo do medicamento, que é a regulação dos medicamentos de preços, PMC.
        /// </summary>
        public Decimal PrecoMaximoConsumidor { get; set; }

        /// <summary>
        /// Número da sequência na receita médica.
        /// </summary>
        public int? NumeroSequenciaReceitaMedica { get; set; }

        /// <summary>
        /// Indica se esse medicamento é ou não de venda controlada.
        /// </summary>
        public bool? VendaControlada { get; set; }

        /// <summary>
        /// Rastros de medicamentos.
        /// </summary>
        public IList<RastroMedicamentoEntity> Rastros { get; set; }

        /// <summary>
        /// Protected so that only derived medication entities can be created.
        /// </summary>
        protected DadosMedicamentoEntity()
        { }
    }
}
