/*
 * Groups payment types as integrated normal, integrated split or manual; the TipoPagamento
 * attributes on TipoComunicacaoEnum members carry these values.
 */
namespace Callebex.Licenciamento.Shared.Enums;

public enum TipoPagamentoEnum : int
{
    IntegradoNormal=0,
    IntegradoSplit=1,
    Manual = 2
}
