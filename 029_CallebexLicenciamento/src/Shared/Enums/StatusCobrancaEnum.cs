/*
 * Charge statuses at 2, 3, 4, 9 and 99; 0 has no member, so the default value is unnamed.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum StatusCobrancaEnum
    {
        Aviso = 2,
        Bloqueado = 3,
        Desativado = 4,
        Liberado = 9,
        ConsultarNoCobranca = 99
    }
}
