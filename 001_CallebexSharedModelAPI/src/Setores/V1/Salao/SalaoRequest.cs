/*
 * V1 request to create or edit a hall. Descricao is Required with a Portuguese error message, and
 * Status and Balcao use the V2 enums.
 */
using Callebex.Shared.Model.API.Setores.V2.Salao;
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Setores.V1.Salao;

public class SalaoRequest
{
    public Guid? Id { get; set; }

    [Required(ErrorMessage = "Por favor, preencher a descrição")]
    public string Descricao { get; set; }

    public TipoStatusSalaoEnum Status { get; set; }
    public TipoBalcaoSalaoEnum Balcao { get; set; }
}
