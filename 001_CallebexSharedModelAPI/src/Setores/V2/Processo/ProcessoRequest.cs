/*
 * Request for one process: a Required description, the ids of its equipment, its ProcessoProducao
 * number and its status.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Setores.V2.Processo;

public class ProcessoRequest
{
    public Guid? Id { get; set; }

    [Required(ErrorMessage = "Por favor, pesquisar a descrição")]
    public string Descricao { get; set; }

    public List<Guid?> EquipamentosId { get; set; }

    public int ProcessoProducao { get; set; }
    public TipoStatusProcessoEnum Status { get; set; }
}
