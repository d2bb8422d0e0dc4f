/*
 * Extends the link request with a company summary, the table's description and a default flag.
 */
using Callebex.Shared.Model.API.Master.Empresa.V1;

namespace Callebex.Shared.Model.API.Master.TabelaPrecoEmpresa.V1;

public class TabelaPrecoEmpresaResponse : TabelaPrecoEmpresaRequest
{
    public EmpresaResumidoResponse Empresa { get; set; } = null!;
    public string TabelaPrecoDescricao { get; set; } = null!;
    public bool Padrao { get; set; }
}
