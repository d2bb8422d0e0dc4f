/*
 * Report processing states; the leading zeros are plain decimal, so Erro (09) equals 9.
 */
namespace Callebex.Shared.Base.Enums.Relatorio
{
    public enum StatusProcessamentoRelatorioEnum
    {
        Pendente = 00,
        Processando = 01,
        Concluido = 02,
        Erro = 09
    }
}
