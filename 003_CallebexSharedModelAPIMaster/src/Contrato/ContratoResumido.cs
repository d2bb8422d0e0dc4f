/*
 * Lighter contract view that carries only the id and the system's id, name and image.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Contrato;

public class ContratoResumido
{
    public Guid Id { get; set; }
    public Guid? SistemaId { get; set; }
    public string? SistemaNome { get; set; }
    public string? SistemaImagem { get; set; }
}
