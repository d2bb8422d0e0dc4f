/*
 * One product line of an order, extending DadosMedicamentoEntity with sector, grade, seller and
 * related-product ids, codes, a product type, a status, a waste indicator, quantity and monetary
 * amounts, with unknown stored fields ignored on MongoDB load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Callebex.Shared.Base.Enums;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.Entity.ReceitasMedicas.Medicamentos;

namespace Callebex.Shared.Model.Entity.Pedidos.Produto;

[BsonIgnoreExtraElements]
public class PedidoProdutoEntity : DadosMedicamentoEntity
{
    /// <summary>
    /// The Guid references are nullable, so a line can exist without a sector, grade, seller or
    /// related product.
    /// </summary>
    public Guid? SetorId { get; set; }          
    public Guid? ProdutoSetorId { get; set; }
    public Guid? GradeId { get; set; }          
    public bool IndFin { get; set; }            
    public string Vendedor { get; set; }     
    public Guid? VendedorId { get; set; }       
    /// <summary>
    /// ProdutoIdReferencia, ProdutoPai and ProdutoOriginarioId point to other products by id only;
    /// this class loads none of them.
    /// </summary>
    public Guid? ProdutoIdReferencia { get; set; }     
    public Guid? ProdutoPai { get; set; }              
    public Guid? ProdutoOriginarioId { get; set; }
    public string Plu { get; set; }                    
    public string Descricao { get; set; }              
    public string Observacao { get; set; }             
    public bool PesoVariavel { get; set; }             
    public string CodigoBarra { get; set; }     
    public string GroupId { get; set; }         
    public string AdicionalId { get; set; }     
    public int Nivel { get; set; }                                                                                        
    public CallebexEnumSerializeDTO<TipoProdutoEnum> TpProduto { get; set; }                 
    public CallebexEnumSerializeDTO<TipoMotivoCancelamentoEnum> Status { get; set; }         
    public CallebexEnumSerializeDTO<TipoDesperdicioEnum> IndDesperdicio { get; set; }        
    public int NItem { get; set; }                                                           
    public string PosicaoMesa { get; set; }                                                  
    public string CodigoReferencia { get; set; }
    /// <summary>
    /// Quantity and every amount are decimal, giving exact base-10 arithmetic; none of the totals
    /// is computed here, so ValorTotal, discounts, extras, freight and service hold whatever the
    /// writer set.
    /// </summary>
    public decimal Quantidade { get; set; }                                                  
    public decimal ValorUnitario { get; set; }                                               
    public decimal ValorTotal { get; set; }                                                  
    public decimal TaxaServico { get; set; }                                                 
    public decimal ValorTotalFrete { get; set; }                                             
    public decimal ValorTotalServico { get; set; }
    public decimal ValorTotalSubItens { get; set; }                                          
    public decimal ValorTotalDesconto { get; set; }                                          
    public decimal ValorTotalAdicional { get; set; }
    /// <summary>
    /// A new instance defaults to "UN"; with MongoDB, a stored document lacking this field keeps
    /// that default on load.
    /// </summary>
    public string UnidadeComercial { get; set; } = "UN";    
}
