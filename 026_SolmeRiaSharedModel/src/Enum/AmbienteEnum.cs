/*
 * Target environment: Sandbox is 0, Homologacao 1 and Producao 2.
 */
namespace SolmeRia.Shared.Model.Enum;

public enum AmbienteEnum
{
    Sandbox,
    Homologacao,
    Producao
}
