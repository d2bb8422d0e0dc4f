/*
 * Calculation modes ValorPorContrato, ValorPorModulo and Bilhetagem, numbered 0 to 2.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum EnumTipoCalculo
    {
        ValorPorContrato = 0,
        ValorPorModulo = 1,
        Bilhetagem = 2
    }
}
