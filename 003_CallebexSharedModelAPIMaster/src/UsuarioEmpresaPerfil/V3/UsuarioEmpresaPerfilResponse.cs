/*
 * One V3 company-profile link: its id and status, plus contract, V1 profile and V1 company
 * summaries.
 */
using Callebex.Tools.Core.Attributes;
namespace Callebex.Shared.Model.API.Master.UsuarioEmpresaPerfil.V3;

public class UsuarioEmpresaPerfilResponse
{
    public Guid Id { get; set; }

    [EnumValidator(typeof(TipoStatusEmpresaPerfil))]
    public TipoStatusEmpresaPerfil Status { get; set; }
    
    public Contrato.ContratoResumido Contrato { get; set; } = null!;
    public Perfil.V1.PerfilResumoResponse Perfil { get; set; } = null!;
    public Empresa.V1.EmpresaResumidoResponse Empresa { get; set; } = null!;
}
