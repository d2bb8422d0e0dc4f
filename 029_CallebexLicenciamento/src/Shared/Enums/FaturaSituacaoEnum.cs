/*
 * Invoice states; FaturaEmAbertoResponse derives Atraso on read from an overdue Fechada invoice,
 * whatever value is stored.
 */
namespace Callebex.Licenciamento.Shared.Enums
{
    public enum FaturaSituacaoEnum
    {
        Aberta = 0,
        Fechada = 1,
        EmPagamento = 2,
        Paga = 3,
        Cancelada = 4,
        Atraso = 5,
        Bonificada = 6,
        BonificadaRevenda = 7
    }
}
