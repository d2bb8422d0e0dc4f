/*
 * Carries a process to be saved: a nullable Id, a description, a list of nullable equipment ids,
 * an integer ProcessoProducao and a status enum.
 */
using Callebex.Shared.Base.Enums;

namespace Callebex.Shared.Model.API.Pedidos.V1.Processo
{
    public class ProcessoRequest
    {
        public Guid? Id { get; set; }
        public string Descricao { get; set; }
        public List<Guid?> EquipamentosId { get; set; }
        public int ProcessoProducao { get; set; }
        public TipoStatusProcessoEnum Status { get; set; }
    }
}
