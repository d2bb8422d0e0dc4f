using Callebex.Shared.Base.Paginacao;

namespace Callebex.Shared.Model.API.Produto.Imposto.V1;
/// <summary>
/// Paged filter for tax rules; every filter is optional and a null one is expected to be left out
/// of the search.
/// </summary>
public class ImpostosRequest : PaginacaoRequest
{
    /// <summary>
    /// Id da empresa
    /// </summary>
    public Guid? EmpresaId { get; set; }

    /// <summary>
    /// Descrição do imposto
    /// </summary>
    public string? Descricao { get; set; }

    /// <summary>
    /// Busca pelo status
    /// </summary>
    public bool? Ativo { get; set; }

    /// <summary>
    /// ID externo (ID do sistema de origem)
    /// </summary>
    public string? ExternalId { get; set; }
}
