/*
 * Medicine response: every MedicamentoDto field plus a non-nullable Status, which has no
 * EnumValidator check on this type.
 */
using Callebex.Shared.Base.Enums.Medicamento;

namespace Callebex.Shared.Model.API.Medicamentos.V1
{
    public class MedicamentoResponse : MedicamentoDto
    {
        /// <summary>
        /// Campo Medicamento.ind_ativo
        /// </summary>
        public TipoMedicamentoStatusEnum Status { get; set; }
    }
}
