/*
 * Defines two system billing modes, the standard one and an initial-terminal rule tied to the 15th
 * day, each labelled through a Description attribute.
 */
using System.ComponentModel;

namespace Callebex.Shared.Model.API.Licenciamento.Enums;
public enum TipoFaturamentoSistemaEnum
{
    [Description("Padrão")]
    Padrao = 0,

    [Description("Terminal Inicial e Regra do 15º dia")]
    Regra15Dias = 1
}
