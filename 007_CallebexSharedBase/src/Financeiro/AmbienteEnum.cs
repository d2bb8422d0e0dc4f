/*
 * Environments with implicit values Sandbox 0, Homologacao 1 and Producao 2; inserting a member
 * renumbers the ones after it.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum AmbienteEnum
    {
        Sandbox,
        Homologacao,
        Producao
    }
}
