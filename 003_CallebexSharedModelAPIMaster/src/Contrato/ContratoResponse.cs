/*
 * Contract details with its system's id, name and image, plus an optional webhook and notification
 * type.
 */
using System;

namespace Callebex.Shared.Model.API.Master.Contrato;

public class ContratoResponse
{
    public Guid Id { get; set; }
    public Guid? SistemaId { get; set; }
    public string? SistemaNome { get; set; }
    public string? SistemaImagem { get; set; }
    public string? Webhook { get; set; }
    public TipoNotificacaoWebhookEnum? TipoNotificacaoWebhook { get; set; }
}
