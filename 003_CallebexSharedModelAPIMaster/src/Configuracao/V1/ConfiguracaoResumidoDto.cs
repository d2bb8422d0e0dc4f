/*
 * Compact configuration entry: the company, a numeric code and its value as text.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Configuracao.V1;

public class ConfiguracaoResumidoDto
{
    public Guid? EmpresaId { get; set; }
    public int Codigo { get; set; }
    public string? Valor { get; set; }
}
