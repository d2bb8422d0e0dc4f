/*
 * V1 request linking a sector to a hall, with a preparation time and a list of processes. SetorId
 * and SalaoId carry Required attributes with Portuguese messages, and for the nullable SalaoId
 * that attribute rejects a null value.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Model.API.Pedidos.V1.Processo;

namespace Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

public class ProcessoSetorRequest
{
    public int MinutosDePreparo { get; set; }

    [Required(ErrorMessage = "Por favor, selecionar o setor")]
    public Guid SetorId { get; set; }

    [Required(ErrorMessage = "Por favor, selecionar o salão")]
    public Guid? SalaoId { get; set; }

    public List<ProcessoRequest> Processos { get; set; }
}
