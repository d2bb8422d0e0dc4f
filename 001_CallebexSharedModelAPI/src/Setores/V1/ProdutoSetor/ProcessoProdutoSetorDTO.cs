/*
 * One V1 process step of a product: its name, its ProcessoProducao number, the linked equipment
 * and the last user who updated it.
 */
namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

public class ProcessoProdutoSetorDTO
{
    public Guid? Id { get; set; }

    public string Processo { get; set; }

    public int ProcessoProducao { get; set; }

    public List<ProcessoProdutoEquipamentoDTO> Equipamento { get; set; }

    public Guid SystemUpdateUserId { get; set; }
    public string SystemUpdateUser { get; set; }
}
