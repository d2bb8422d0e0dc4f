using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Setores.V2.ProdutoSetor;

/// <summary>
/// Informações sobre o Produto a serem Processados nas Telas dos Usuários.
/// </summary>
public class ProcessoProdutoPedidoDTO
{
    /// <summary>
    ///  Responsável por incluir o item no pedido
    /// </summary> 
    public string Vendedor { get; set; }
    /// <summary>
    /// Quem solicitou o item
    /// </summary>
    public string Cliente { get; set; }
    /// <summary>
    /// Quem Operou o caixa
    /// </summary> 
    public string Operador { get; set; }
    /// <summary>
    /// Identificador único agrupador para todos cada item na mesma transação no banco de dados 
    /// </summary>
    public string GroupId { get; set; }

    /// <summary>
    /// Converte-se no id para a conferencia do setor para informar que o item foi para a fila de preparação do processamento e o mesmo item não aparecerá na próxima recepção do body
    /// </summary>
    public string AdicionalId { get; set; }
    /// <summary>
    /// Representa o nível do item onde cresce ou diminui de acordo com a categoria do produto principal
    /// </summary> 
    public int Nivel { get; set; }

    /// <summary>
    /// TRUE significa que serve par apresentar o item em RELATÓRIOS pois os itens Adicionais estarão marcados como TRUE e são esses itens que o serão utilizados nas regras de apresentação dos relatórios
    /// </summary> 
    public bool IndFin { get; set; }
    /// <summary>
    /// From here down the fields match the V1 ProcessoProdutoPedidoDTO. GroupId, AdicionalId, Nivel
    /// and IndFin above exist only in V2.
    /// </summary>
    public string Descricao { get; set; }
    public string Observacao { get; set; }
    public string CodigoBarra { get; set; }
    public string CodigoReferencia { get; set; }
    /// <summary>
    /// Quantidade is decimal, so fractional amounts such as 0.5 are allowed.
    /// </summary>
    public decimal Quantidade { get; set; }
    public decimal ValorTotal { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorUnitario { get; set; }
    public decimal ValorAdicional { get; set; }
    public decimal ValorTotalSubItens { get; set; }
    /// <summary>
    /// SubItens nests this same type, so the tree can be any depth. Code that walks it must recurse
    /// and handle a null list at every level.
    /// </summary>
    public List<ProcessoProdutoPedidoDTO> SubItens { get; set; }
}
