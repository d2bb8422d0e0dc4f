/*
 * Extends PaginacaoRequest with an EmpresaId, an optional Documento checked by the CpfCnpj
 * attribute, and a list of ObterListaProdutosRequest items from the Produto V2 model.
 */
using Callebex.Shared.Base.Paginacao;
using Callebex.Shared.Model.API.Produto.Dados.V2;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Mov.MovDados.V1;

public class ConsultaFatorRequest : PaginacaoRequest
{
    public Guid EmpresaId { get; set; }

    [CpfCnpj]
    public string? Documento { get; set; }
    public List<ObterListaProdutosRequest> Produtos { get; set; }
}
