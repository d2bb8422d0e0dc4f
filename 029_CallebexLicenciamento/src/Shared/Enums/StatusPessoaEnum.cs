/*
 * Marks a person as active (0, the enum default) or inactive (1).
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;
public enum StatusPessoaEnum : int
{
    [Description("Ativo")]
    Ativo=0,

    [Description("Inativo")]
    Inativo=1
}
