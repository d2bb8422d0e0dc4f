/*
 * A paged result of MovCompetenciaResponse rows; it adds no members.
 */
using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class MovCompetenciaPaginacaoResponse : PaginacaoResult<MovCompetenciaResponse>
{}
