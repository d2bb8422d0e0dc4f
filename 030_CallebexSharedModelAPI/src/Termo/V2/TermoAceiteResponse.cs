using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Model.API.Termo.V2;

/// <summary>
/// Mirrors TermoAceiteRequest with the same length limits, but carries the nested TermoResponse in
/// place of TermoId.
/// </summary>
public class TermoAceiteResponse
{
    /// <summary>
    /// Referencia is limited to 100 characters on this side.
    /// </summary>
    [MaxLength(100)]
    public string Referencia { get; set; }

    /// <summary>
    /// Nests the whole term, so the response carries its text, version and group rather than just
    /// an id.
    /// </summary>
    public TermoResponse Termo { get; set; }
    
    /// <summary>
    /// Indicador da aceitação do termo
    /// </summary>
    public bool Aceito { get; set; } = false;
    /// <summary>
    /// Localização baseada no ip das requisições ${cidade/estado/pais}
    /// </summary>
    [StringLength(400,  ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public  string Localizacao { get; set; }
    /// <summary>
    /// Documento do termo ex: CPF ou CNPJ
    /// </summary>
    [StringLength(30,  ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public  string Documento { get; set; }
    /// <summary>
    ///  IP da requisição ref LAN
    /// </summary>
    [StringLength(120,  ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public  string Ip { get; set; }
    /// <summary>
    ///  Nome do podrador do termo
    /// </summary>
    [StringLength(120, ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Nome { get; set; }
}
