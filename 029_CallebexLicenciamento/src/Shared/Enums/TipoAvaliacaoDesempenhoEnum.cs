/*
 * Selects how performance is evaluated: not at all, by the count of new CNPJs, or by the CNPJ
 * balance. Zero, the default, means no evaluation.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoAvaliacaoDesempenhoEnum : int
{
    [Description("Não Avaliar")]
    NaoAvaliar = 0,

    [Description("Número de novos CNPJs")]
    PorNovosCnpjs = 1,

    [Description("Saldo de CNPJs")]
    PorSaldoCnpjs = 2
}
