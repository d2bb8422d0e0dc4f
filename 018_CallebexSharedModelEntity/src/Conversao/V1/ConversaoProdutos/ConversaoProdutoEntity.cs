/*
 * Describes one product being converted; each text field for category, NCM, brand and sector sits
 * beside a nullable Guid, so a row can carry the text with or without a matching id.
 */
namespace Callebex.Shared.Model.Entity.Conversao.V1.ConversaoProdutos;

public class ConversaoProdutoEntity
{
    public Guid Id { get; set; }
    public string Nome { get; set; }
    public string Categoria { get; set; }
    public Guid? CategoriaId { get; set; }
    public string Ncm { get; set; }
    public Guid? NcmId { get; set; }
    public string Marca { get; set; }
    public Guid? MarcaId { get; set; }
    public string Setor { get; set; }
    public Guid? SetorId { get; set; }
    public string InfAdic { get; set; }
    public TipoOrigemProdutoEnum Origem { get; set; }
    public bool CobraTaxaServico { get; set; }
    public TipoProdutoDadosEnum Tipo { get; set; }
    public string ExternalId { get; set; }
    
    /// <summary>
    /// Grade is not initialized here, so it stays null until assigned.
    /// </summary>
    public List<ConversaoProdutosGradeEntity> Grade { get; set; }
}
