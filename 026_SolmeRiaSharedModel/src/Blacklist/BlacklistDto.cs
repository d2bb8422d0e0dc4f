/*
 * Carries a single CPF or CNPJ document number for blacklist operations.
 */
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.Blacklist;

public class BlacklistDto
{
    [CpfCnpj]
    public string CpfCnpj { get; set; }
}
