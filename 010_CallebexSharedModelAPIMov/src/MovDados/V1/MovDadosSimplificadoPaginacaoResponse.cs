/*
 * A paged result of MovDadosSimplificadoResponse items; it adds no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;
public class MovDadosSimplificadoPaginacaoResponse : PaginacaoResult<MovDadosSimplificadoResponse>
{}
