using System.Collections.Generic;

namespace Callebex.Shared.Model.API.Setores.V1.ProdutoSetor;

/// <summary>
/// Informações sobre o Produto a serem Processados nas Telas dos Usuários.
/// </summary>
public class ProcessoProdutoPedidoDTO
{
    /// <summary>
    /// Responsável por incluir o item  no pedido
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
    /// V1 lacks the GroupId, AdicionalId, Nivel and IndFin fields of the V2 shape.
    /// </summary>
    public string Descricao { get; set; }
    public string Observacao { get; set; }
    public string CodigoBarra { get; set; }
    public string CodigoReferencia { get; set; }
    public decimal Quantidade { get; set; }
    public decimal ValorTotal { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorUnitario { get; set; }
    public decimal ValorAdicional { get; set; }
    public decimal ValorTotalSubItens { get; set; }
    /// <summary>
    /// SubItens nests the same type and is marked nullable, so recursive walks must check for null
    /// at each level.
    /// </summary>
    public List<ProcessoProdutoPedidoDTO>? SubItens { get; set; }
}
