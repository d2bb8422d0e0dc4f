/*
 * Holds a white-label configuration: domain, main and image URLs, outgoing mail settings, support
 * phone, an optional representative and an optional document number checked by CpfCnpj.
 */
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.WhiteLabel.V1;

public class WhiteLabelDto
{
    public string Domain { get; set; } = null!;

    public string UrlPrincipal { get; set; } = null!;

    public string UrlImagem { get; set; } = null!;
    
    public string? EmailNome { get; set; }

    public string EmailAddress { get; set; } = null!;
    
    public string? EmailPassword { get; set; }

    public string EmailSmtp { get; set; } = null!;

    /// <summary>
    /// When not supplied, EmailPort stays 0 and EmailSsl stays false.
    /// </summary>
    public int EmailPort { get; set; }

    public bool EmailSsl { get; set; }

    public string TelefoneSuporte { get; set; } = null!;
    
    public Guid? RepresentanteId { get; set; }
    
    [CpfCnpj]
    public string? Documento { get; set; }
}
