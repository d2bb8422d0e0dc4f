/*
 * Occurrence kinds numbered explicitly from 0 to 6, so reordering keeps each number;
 * GeracaoBoleto, at 0, is also the default value.
 */
using System.ComponentModel.DataAnnotations;

namespace Callebex.Shared.Base.Financeiro
{
    public enum OcorrenciaEnum
    {
        GeracaoBoleto = 0,
        ImportacaoRemessa = 1,
        ImportacaoNFe = 2,
        GeracaoRemessa = 3,
        ProcessamentoRetorno = 4,
        ProcessamentoApiSafra = 5,
        ProcessamentoWebhook =6
    }
}
