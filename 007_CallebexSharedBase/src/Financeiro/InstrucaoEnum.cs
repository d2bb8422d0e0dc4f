/*
 * Instructions with explicit values from 2 to 31 that leave gaps; numbers such as 3 or 7 are not
 * defined members, and neither is 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
	public enum InstrucaoEnum
	{
		PedidoBaixa = 2,
		ConcessaoAbatimento = 4,
		CancelamentoAbatimentoConcedido = 5,
		AlteracaoVencimento = 6,
		Protestar = 9,
		NaoProtestar = 10,
		NaoCobrarJurosDeMora = 11,
		JurosdeMora = 16,
		AlteracaoOutrosDados = 31,
	}
}
