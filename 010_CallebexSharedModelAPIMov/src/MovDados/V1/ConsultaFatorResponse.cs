/*
 * A paged result of ObterListaProdutosResponse items; it adds no members of its own.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Shared.Model.API.Produto.Dados.V2;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class ConsultaFatorResponse : PaginacaoResult<ObterListaProdutosResponse>
{}
