/*
 * One V2 process step of a product: its name, ProcessoProducao number, linked equipment, last
 * updating user and, over V1, a UriConfirmacao.
 */
namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

public class ProcessoProdutoSetorDTO
{
    public Guid? Id { get; set; }

    public string Processo { get; set; }

    public int ProcessoProducao { get; set; }

    public List<ProcessoProdutoEquipamentoDTO> Equipamento { get; set; }

    public Uri UriConfirmacao { get; set; }
    public Guid SystemUpdateUserId { get; set; }
    public string SystemUpdateUser { get; set; }
}
