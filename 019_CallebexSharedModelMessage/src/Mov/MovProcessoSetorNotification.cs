/*
 * Flat notification with tenant and item ids, order and table fields, several name strings, item
 * text and codes, and decimal quantity and value fields, plus SubItens as
 * ProcessoProdutoPedidoEntity records. Because it has no constructor, the sender fills properties
 * through setters, and any property it skips keeps its default: null strings and lists, Guid.Empty
 * ids, zero numbers.
 */
using Callebex.Shared.Model.Entity.Setores.ProdutoSetor;
using Callebex.Shared.Tool.Auth.Model;
using Callebex.Tools.Bus;

namespace Callebex.Shared.Model.Message.Mov;

public class MovProcessoSetorNotification : ICallebexNotification
{
    /// <summary>
    /// Named AuthSession rather than Sessao as in most other messages here, so code written against
    /// the other name won't find it on this type.
    /// </summary>
    public CallebexAuthSession AuthSession { get; set; }

    public Guid EmpresaId { get; set; }
    public Guid ContratoId { get; set; }
    public string ServerName { get; set; }

    public Guid ReferenceId { get; set; }
    public Guid ProdutoId { get; set; }
    public Guid SetorId { get; set; }
    /// <summary>
    /// Nullable, unlike the other ids, so a message can carry no SalaoId.
    /// </summary>
    public Guid? SalaoId { get; set; }
    public string ClienteNomeComercial { get; set; }
    public string ClienteCpfCnpj { get; set; }
    public bool Cancelado { get; set; }
    public string CodigoPedido { get; set; }
    public string CodigoComanda { get; set; }
    public string Salao { get; set; }
    public string Identificador { get; set; }
    public string MesaCodigo { get; set; }
    public string PosicaoMesa { get; set; }
    public Guid Id { get; set; }
    public Guid UsuarioId { get; set; }
    public string Usuario { get; set; }
    public string Vendedor { get; set; }
    public string Cliente { get; set; }
    public string Operador { get; set; }
    public string GroupId { get; set; }
    public string AdicionalId { get; set; }
    public int Nivel { get; set; }
    public bool IndFin { get; set; }
    public string Descricao { get; set; }
    public string Observacao { get; set; }
    public string CodigoBarra { get; set; }
    public string CodigoReferencia { get; set; }
    public decimal Quantidade { get; set; }
    public decimal ValorTotal { get; set; }
    public decimal ValorDesconto { get; set; }
    public decimal ValorUnitario { get; set; }
    public decimal ValorAdicional { get; set; }
    /// <summary>
    /// The explicit 0 equals decimal's default and changes nothing; it only states the value seen
    /// when no caller sets it.
    /// </summary>
    public decimal ValorTotalSubItens { get; set; } = 0;
    /// <summary>
    /// Is null rather than empty when unset, so reading code needs a null check before iterating.
    /// </summary>
    public List<ProcessoProdutoPedidoEntity> SubItens { get; set; }
}
