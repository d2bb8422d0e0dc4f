/*
 * Maps a cash-register login record to and from JSON through Newtonsoft attributes with camelCase
 * keys. The four identifiers and PerfilId use Required.DisallowNull, which lets a key be absent
 * but not null. An absent key leaves that Guid at Guid.Empty. A Guid is never null, so
 * NullValueHandling.Ignore never drops one on output. The string members use Required.Default and
 * are left out of the JSON when null.
 */
using System;
using Newtonsoft.Json;

namespace Callebex.Shared.Model.API.CaixaLogin.V1;

public class CaixaLoginDto
{
    [JsonProperty("id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid Id { get; set; }

    [JsonProperty("contratoId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid ContratoId { get; set; }

    [JsonProperty("empresaId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid EmpresaId { get; set; }

    [JsonProperty("cadastroId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid CadastroId { get; set; }

    [JsonProperty("login", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Login { get; set; }

    /// <summary>
    /// Senha and ConfirmarSenha are independent properties, and nothing in this class compares
    /// them.
    /// </summary>
    [JsonProperty("senha", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Senha { get; set; }

    [JsonProperty("confirmarSenha", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? ConfirmarSenha { get; set; }

    [JsonProperty("lembrete", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
    public string? Lembrete { get; set; }

    [JsonProperty("perfilId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
    public Guid PerfilId { get; set; }
}
