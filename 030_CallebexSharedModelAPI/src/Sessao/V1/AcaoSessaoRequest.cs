/*
 * Holds who performs a session action and when; AbrirSessaoRequest and FecharSessaoRequest both
 * inherit it.
 */
using System;

namespace Callebex.Shared.Model.API.Sessao.V1;

public class AcaoSessaoRequest
{
    public Guid ResponsavelId { get; set; }
    public string ResponsavelNome { get; set; }
    public DateTime DataAcao { get; set; }
}
