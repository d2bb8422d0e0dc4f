using System;
using System.ComponentModel.DataAnnotations;
using Callebex.Tools.Core.Attributes;

namespace Callebex.Shared.Model.API.Termo.V2;

/// <summary>
/// Each StringLength message fills {0} with the property name and {1} with the limit, for example
/// "O Nome excedeu o número de caracteres 120".
/// </summary>
public class TermoAceiteRequest
{
    public string Referencia { get; set; }
    
    /// <summary>
    /// TermoId is the only required field. The length-limited strings below may be null, since
    /// StringLength passes a null value.
    /// </summary>
    [Required]
    [NotEmpty]
    public Guid TermoId { get; set; }
    /// <summary>
    /// Localização baseada no ip das requisições ${cidade/estado/pais}
    /// </summary>
    [StringLength(400,  ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public string Localizacao { get; set; }

    /// <summary>
    /// A missing Aceito deserializes as false, so an omitted field looks the same as an explicit
    /// refusal.
    /// </summary>
    public  bool Aceito { get; set; }
    /// <summary>
    ///  Nome do podrador do termo
    /// </summary>
    [StringLength(120,  ErrorMessage = "O {0} excedeu o número de caracteres {1}")]
    public  string Nome { get; set; }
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
    
}
