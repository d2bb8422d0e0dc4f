/*
 * Pages RegimeTriburarioDto items. Each item has an optional id, a required contract id and a
 * required description of up to 60 characters.
 */
using System.ComponentModel.DataAnnotations;
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Master.RegimeTributario.V1;

public class RegimesTributariosResponse : PaginacaoResult<RegimeTriburarioDto>
{ }

public class RegimeTriburarioDto
{
    public Guid? Id { get; set; }
    [Required]
    public Guid ContratoId { get; set; }
    [Required]
    [StringLength(60, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Descricao { get; set; } = null!;
}
