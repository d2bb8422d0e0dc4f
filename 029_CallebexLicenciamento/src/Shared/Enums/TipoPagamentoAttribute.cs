namespace Callebex.Licenciamento.Shared.Enums;

/// <summary>
/// Names the payment kind of a TipoComunicacaoEnum channel.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class TipoPagamentoAttribute : Attribute
{
    public TipoPagamentoAttribute(TipoPagamentoEnum tipoPagamento)
    {
        TipoPagamento = tipoPagamento;
    }

    public TipoPagamentoEnum TipoPagamento { get; }
}
