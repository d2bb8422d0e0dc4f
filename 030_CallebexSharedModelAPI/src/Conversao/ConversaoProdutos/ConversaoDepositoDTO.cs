/*
 * Pairs a DepositoExternalId and a Cnpj string with QSaldoTotal, which is an integer, so fractions
 * cannot be held.
 */
namespace Callebex.Shared.Model.API.Conversao.ConversaoProdutos
{
    public class ConversaoDepositoDTO
    {
        public int QSaldoTotal { get; set; }
        public string Cnpj { get; set; }
        public string DepositoExternalId { get; set; }
    }
}
