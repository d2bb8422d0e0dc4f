/*
 * Lists the roles a person can hold, from software house and reseller to client, staff, commercial
 * manager, prospecting, external agent and representative. Each role is labelled through a
 * Description attribute.
 */
using System.ComponentModel;

namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoPessoasEnum : int
{
    [Description("Software House")]
    SoftwareHouse = 0,

    [Description("Revenda")]
    Revenda = 1,

    [Description("Cliente Final")]
    Cliente = 2,

    [Description("Funcionário")]
    Funcionario = 3,

    [Description("Gerente Comercial de Negócios")]
    GerenteComercial = 4,

    [Description("Prospecção Externa")]
    Prospeccao = 5,

    [Description("Agente Externo")]
    AgenteExterno = 6,

    [Description("Representante")]
    Representante = 7,

    /// <summary>
    /// The values run contiguously from 0 to 8, so a new role placed after this one would take 9.
    /// </summary>
    [Description("Funcionario do Setor Financeiro")]
    FuncionarioFinanceiro = 8
}
