/*
 * Full description of one configuration entry for a company. It carries the numeric code, current
 * value, group and texts, the default value, the control type used to edit it and the options
 * offered for that control.
 */
using System;
using System.Security.Principal;
using Callebex.Shared.Base.Models;

namespace Callebex.Shared.Model.API.Master.Configuracao.V1;

public class ConfiguracaoCompletoResponse
{
    public Guid? EmpresaId { get; set; }
    public int Cod { get; set; }
    public string? VConfig { get; set; }
    public string? DescConfig { get; set; }
    public string? GrupoConfig { get; set; }
    public string Titulo { get; set; }
    public string Descricao { get; set; }
    public string Padrao { get; set; }
    public TipoFieldEnum TpControle { get; set; }
    public CallebexFieldOption Opcoes { get; set; }
}
