/*
 * Closes PaginacaoResult over EquipamentoDTO, adding no members of its own.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Equipamento;

public class EquipamentoDtoPaginadoResponse : PaginacaoResult<EquipamentoDTO>
{
}
