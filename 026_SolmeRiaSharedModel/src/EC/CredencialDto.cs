/*
 * A stored credential: its id, owner's CPF/CNPJ, environment, transaction type, financial
 * institution and the credential string, referenced elsewhere through CredencialId.
 */
using SolmeRia.Shared.Model.Enum;
using System;
using Callebex.Tools.Core.Attributes;

namespace SolmeRia.Shared.Model.EC;

public class CredencialDto
{
    public Guid Id { get; set; }

    [CpfCnpj]
    public string CpfCnpj { get; set; }
    public AmbienteEnum Ambiente { get; set; }
    public TransacaoEnum Tipo { get; set; }
    public InstituicaoFinanceiraEnum InstituicaoFinanceira { get; set; }
    public string Credencial { get; set; }
}
