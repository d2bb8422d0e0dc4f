/*
 * Input for a Salao: a nullable Id so it can be sent without one, a description, and Status and
 * Balcao as plain enum values.
 */
using System;
using Callebex.Shared.Base.Models;
using Callebex.Shared.Model.API.Setores.V1.SetorEmpresa;

namespace Callebex.Shared.Model.API.Setores.V1.Salao;

public class SalaoRequest
{
    public Guid? Id { get; set; }
    public string Descricao { get; set; }
    public TipoStatusSalaoEnum Status { get; set; }
    public TipoBalcaoSalaoEnum Balcao { get; set; }
}
