/*
 * Links a company to a price table within a contract through three ids marked NotEmpty, plus the
 * link's own id.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;

public class TabelaPrecoEmpresaRequest
{
    public Guid Id { get; set; }
    
    [NotEmpty]
    public Guid ContratoId { get; set; }
    
    [NotEmpty]
    public Guid EmpresaId { get; set; }
    
    [NotEmpty]
    public Guid TabelaPrecoId { get; set; }
}
