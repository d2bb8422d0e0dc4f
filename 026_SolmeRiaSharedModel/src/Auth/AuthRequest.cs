/*
 * Holds a key and a CPF or CNPJ document number for authentication.
 */
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.Auth;

public class AuthRequest
{
    public string Key { get; set; }
    [CpfCnpj]
    public string CpfCnpj { get; set; }
}
